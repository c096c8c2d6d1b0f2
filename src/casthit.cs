/*
 * Pairs an index, distance and name, visible only inside this assembly.
 */
using UnityEngine;

internal struct casthit {
    public int index;
    public float distance;
    public string name;
};
