// Tweens MainUI's phone bars slide by: value at time t of a move from b by c over d seconds.
public static class AnimationBase
{
	public static float linear(float t, float b, float c, float d)
	{
		return c * t / d + b;
	}
}
