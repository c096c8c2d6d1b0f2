/*
 * Groups saved player state, with items, equipment and position as strings and vitals as integers.
 */
using UnityEngine;

public struct PlayerSaveData
{
    public string UID;
    public string ItemData;
    public string EquipData;
    public int FPSItemIndex;
    public string PlayerName;
    public string Position;
    public string LevelName;

    public int Food;
    public int Water;
    public int Health;
};
