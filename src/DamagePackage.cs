/*
 * Carries a hit's position, direction, surface normal, damage amount, ID and team.
 */
using UnityEngine;

public struct DamagePackage
{
    public Vector3 Position;
    public Vector3 Direction;
    public Vector3 Normal;

    // damage value
    public int Damage;
    public string ID;
    public string Team;
};
