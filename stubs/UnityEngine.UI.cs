// Stand-in for the Unity engine's UI, and the scene namespace that the scripts name.
namespace UnityEngine.UI { public class Text : Component { public string text; } }
namespace UnityEngine.SceneManagement { }
