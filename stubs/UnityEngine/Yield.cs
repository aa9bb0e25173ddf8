// The engine's stand-in (UnityEngine): what coroutines yield to wait on.
namespace UnityEngine
{
	public class YieldInstruction { }

	/// <summary>A running coroutine; yielding it waits until it ends.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal bool m_done;
	}

	/// <summary>Scene loads and unloads complete at once here: there are no scene files.</summary>
	public class AsyncOperation : YieldInstruction
	{
		internal bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class WaitForFixedUpdate : YieldInstruction { }
}
