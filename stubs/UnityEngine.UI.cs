// Stand-in for Unity's UI, and the scene namespace the scripts name.
namespace UnityEngine.UI { public class Text : Component { public string text; } }
namespace UnityEngine.SceneManagement { }
