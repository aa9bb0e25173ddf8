// The engine's stand-in (UnityEngine): placeholder.
namespace UnityEngine { public class MonoBehaviour {} }
