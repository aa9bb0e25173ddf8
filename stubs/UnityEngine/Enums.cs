// The engine's stand-in (UnityEngine): enums with the engine's own numeric values, the
// attributes scripts carry, and the namespaces the game's `using` lines name.
using System;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Return = 13,
		Escape = 27,
		BackQuote = 96,
		KeypadEnter = 271,
	}

	public enum EventType
	{
		MouseDown = 0,
		MouseUp = 1,
		MouseDrag = 3,
		KeyDown = 4,
		ScrollWheel = 6,
		Repaint = 7,
		Layout = 8,
		Used = 12,
		mouseDown = 0,
		mouseUp = 1,
		mouseDrag = 3,
		repaint = 7,
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		OSXWebPlayer = 3,
		WindowsWebPlayer = 5,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
	}

	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1,
	}

	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public enum TextAlignment { Left, Center, Right }

	public enum TextClipping { Overflow, Clip }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum CameraClearFlags { Skybox = 1, Depth = 3, Nothing = 4 }

	public enum WrapMode { ClampForever = 8 }

	public enum PlayMode { StopAll = 4 }

	public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

	public enum NetworkReachability { ReachableViaLocalAreaNetwork = 2 }

	public enum ThreadPriority { Low = 0, Normal = 2 }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal Type m_Type0;
		/// <summary>
		/// Only the one-type constructor exists here, while Unity's RequireComponent also takes two
		/// or three required component types.
		/// </summary>
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		/// <summary>
		/// The menu name is dropped in this stub, while Unity keeps it to list the script in the
		/// Add Component menu.
		/// </summary>
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Placeholder: the game names this namespace in `using` lines only.</summary>
	public struct Scene { }
}

namespace UnityEngine.Rendering
{
	/// <summary>Placeholder: the game names this namespace in `using` lines only.</summary>
	public enum ShadowCastingMode { Off, On }
}
