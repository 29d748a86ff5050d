using UnityEngine;

/// <summary>
/// Fills an empty item slot. The ConstructorNoneSubject constructor runs first and already sets the
/// same name, cost, weight and type. This class then adds the placeholder slot sprite as both
/// TextureSubject and CartridgesImage.
/// </summary>
public class NoneSub : ConstructorNoneSubject
{
    public NoneSub()
    {
        base.NameSubject = "None";

        base.TextureSubject = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

        base.CartridgesImage = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");

        base.CostSubject = 0;

        base.DescriptionSubject = string.Empty;

        base.WeightSubject = 0f;

        base.TypeSubj = ConstructorSubject.TypeSubject.None;
    }
}
