/*
 * Names equipment slots; None is zero, the default value.
 */
using UnityEngine;

public enum EquipType
{
    None = 0,
    Weapon = 1,
    Head = 2,
    Armor = 3,
    BackPack = 4,
    Foot = 5,
    FPSItemView = 6
};
