/*
 * Holds one global static flag, PHPDEBUG, which starts as true.
 */
using UnityEngine;

public class Option{
    public static bool PHPDEBUG = true;
}
