/// <summary>
/// The way a hint arrow points, at the target it is drawn beside (__BaseUI.DrawArrowMessage):
/// Up sits below its target, Down above it, Left to its right and Right to its left. The screens
/// name each way in more than one spelling.
/// </summary>
public enum ArrowFace
{
	Left,
	Right,
	Up,
	Down,
	LEFT = Left,
	RIGHT = Right,
	UP = Up,
	TOP = Up,
	Top = Up,
	BOTTOM = Down,
	Bottom = Down,
	_DOWN = Down
}
