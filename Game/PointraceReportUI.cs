/*
 * Declares an empty BaseUI subclass with only a default constructor.
 */
using UnityEngine;
using Database;
using game.net.data.StoC;

public class PointraceReportUI : BaseUI
{
	public PointraceReportUI()
	{
	}
}
