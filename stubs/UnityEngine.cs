// Plain stand-in for the Unity engine: only what the menu scripts call, and the state they change.
namespace UnityEngine
{
	public record struct Color(float r, float g, float b)
	{
		public static Color white = new(1, 1, 1), red = new(1, 0, 0);
	}
	public class Material
	{
		public Color color = Color.white;
	}
	public class Renderer
	{
		public Material material = new Material();
	}
	public class AudioSource
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}
	public class GameObject
	{
		public bool activeSelf = true;
		public GameObject gameObject => this;
		public void SetActive(bool value) { activeSelf = value; }
	}
	public class MonoBehaviour
	{
		public Renderer renderer = new Renderer();
		public AudioSource audio = new AudioSource();
	}
	public static class Time
	{
		public static float timeScale = 1;
	}
	public static class Application
	{
		public static string loadedLevelName;
		public static bool isPlaying = true;
		public static void LoadLevel(string name) { loadedLevelName = name; }
		/// <summary>
		/// Quit only clears isPlaying here; Unity ends the player and ignores the call in the
		/// editor.
		/// </summary>
		public static void Quit() { isPlaying = false; }
	}
}
