using UnityEngine;

/// <summary>
/// Builds an empty-slot subject with zero cost and weight and type None; the description becomes
/// empty, replacing the base default of "None".
/// </summary>
public class ConstructorNoneSubject : ConstructorSubject
{
    public ConstructorNoneSubject()
    {
        this.NameSubject = "None";
        this.CostSubject = 0;
        this.DescriptionSubject = string.Empty;
        this.WeightSubject = 0;
        this.TypeSubj = ConstructorSubject.TypeSubject.None;
    }
}
