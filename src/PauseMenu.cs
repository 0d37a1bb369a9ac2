/*
 * A pause menu button that resumes by hiding the pause buttons and setting time scale back to 1,
 * returns to the main menu scene, or quits. It tints red on hover.
 */
using UnityEngine;

[System.Serializable]
public partial class PauseMenu : MonoBehaviour {
	public bool IsResume, Back2Menu, IsExit;
	public GameObject PauseButtons;

	// Use this for initialization
	public virtual void Start () 
	{
	
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
	
	}
	
	public virtual void OnMouseDown()
	{
		// Only the first true flag in this order acts.
		if(this.IsResume)
		{
			OnMouseExit();
			this.PauseButtons.SetActive(false);
			Time.timeScale = 1;
		}
		else if(this.Back2Menu)
		{
			Application.LoadLevel("MainMenu");
			this.PauseButtons.SetActive(false);
			OnMouseExit();
		}
		else if(this.IsExit)
		{
			Time.timeScale = 1;
			this.PauseButtons.SetActive(false);
			Application.Quit();
		}
	}
	public virtual void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}
	public virtual void OnMouseOver()
	{
		renderer.material.color = Color.red;
	}
}
