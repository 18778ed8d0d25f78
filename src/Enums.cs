/*
 * Shared enumerations for account choice, 2D or 3D game type, and top or bottom placement.
 */
using UnityEngine;

public enum AccountName
{
    JalvaNex,
    GarleTec,
    BrameFen,
    TalriZa,
    BrataLio,
    SelvaLin,
    RenbeBex
}
public enum GameType
{
    Game3D,
    Game2D
}
public enum AMPosition
{
    Top,
    Bottom
}
