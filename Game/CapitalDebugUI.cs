/*
 * An empty BaseUI subclass that adds no behaviour of its own.
 */
using UnityEngine;

public class CapitalDebugUI : BaseUI
{
}
