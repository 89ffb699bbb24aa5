/*
 * Tile flip and rotation options; the values are bit flags that combine with bitwise OR.
 */
using UnityEngine;

[System.Flags]
public enum tk2dTileFlags
{
    None = 0,
    FlipX = 16777216,
    FlipY = 33554432,
    Rot90 = 67108864,
};
