/*
 * Forwards a move to one of the Positions transforms to a SwitchPosition component on the same
 * object, if one exists.
 */
using UnityEngine;

	public class PositionContainer : MonoBehaviour
	{
		public Transform[] Positions;

		public int CurrentTarget;

		private float delta = 1f;


		public PositionContainer()
		{
			
		}

		public void SetDelta(float d)
		{
			this.delta = d;
		}

		public void ObjectMoveTo(int index)
		{
			if (index < 0)
			{
				return;
			}
			// Negative indices are ignored and larger ones wrap; index 5 with 3 positions picks 2.
			index = index % this.Positions.Length;
			SwitchPosition switchPosition = base.GetComponent<SwitchPosition>();
			if (switchPosition != null)
			{
				switchPosition.MoveTo(this.Positions[index].position, this.Positions[index].rotation, this.delta);
			}
		}
	}
