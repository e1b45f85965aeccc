// A stand-in for the engine's UI text: it holds the string and draws nothing.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
