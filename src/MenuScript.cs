/*
 * A clickable menu button whose boolean flags pick its click action: load a scene, quit, or swap
 * which of the two button groups is active. It tints red while hovered and white otherwise.
 */
using UnityEngine;

[System.Serializable]
public partial class MenuScript : MonoBehaviour {
	public bool IsPlay, IsTest, IsQuit, IsAITest, IsDalnovioTest, IsBack;
	public GameObject MenuButtons, TestButtons;

	// Use this for initialization
	public virtual void Start () 
	{
		Time.timeScale = 1; // once the game is started (either resume or exit) , will resets the timescale
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
	
	}
	
	public virtual void OnMouseDown()
	{	
		// Flags are checked in this order, so if several are set only the first true one acts.
		if(this.IsPlay)
		{
			Application.LoadLevel("PoPoTestAiChase");
			OnMouseExit();
		}
		else if(this.IsTest)
		{
			audio.Play();
			this.MenuButtons.SetActive(false);
			this.TestButtons.gameObject.SetActive(true);
			OnMouseExit();
		}
		else if(this.IsQuit)
		{
			Application.Quit();
			OnMouseExit();
		}
		else if(this.IsAITest)
		{
			Application.LoadLevel("PoPoTestAiChase");
			OnMouseExit();
		}
		else if(this.IsDalnovioTest)
		{
			Application.LoadLevel("test dalnovio");
			OnMouseExit();
		}
		else if(this.IsBack)
		{
			this.TestButtons.gameObject.SetActive(false);
			this.MenuButtons.gameObject.SetActive(true);
			OnMouseExit();
		}
	}
	/// <summary>
	/// Called after every action as well, so the button does not stay red once its group is hidden.
	/// </summary>
	public virtual void OnMouseExit()
	{
		renderer.material.color = Color.white;
	}
	public virtual void OnMouseOver()
	{
		renderer.material.color = Color.red;
	}
}
