using UnityEngine;

/// <summary>
/// Gives the suit classes a shared base type; it adds nothing to ConstructorSubject.
/// </summary>
public class ConstructorSuit : ConstructorSubject
{
}
