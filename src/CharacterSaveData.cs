/*
 * Holds a player name and a character index as one value.
 */
using UnityEngine;

public struct CharacterSaveData
{
    public string PlayerName;
    public int CharacterIndex;
};
