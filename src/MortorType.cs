using UnityEngine;

/// <summary>
/// Rear is 0, so an unset MortorType defaults to rear traction.
/// </summary>
public enum MortorType
{
    /// <summary>
    /// Traction from rear shaft
    /// </summary>
    Rear = 0,
    /// <summary>
    /// Traction from front shaft
    /// </summary>
    Front = 1,
    /// <summary>
    /// Traction on all wheels
    /// </summary>
    FourWheel = 2,

}
