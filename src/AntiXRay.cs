/*
 * Defines the anti-radiation item: its constructor fills the inherited ConstructorSubject fields
 * with a fixed name, icon, pickup and use sounds, price 300 and weight 0.1.
 */
using UnityEngine;
  
    public class AntiXRay : ConstructorSubject
    {
    public AntiXRay()
    {
        NameSubject = "Антирадиационые препараты";
        TextureSubject = (Texture2D)Resources.Load("Sprites/Subject/antiXray");
        AudioSlot = (AudioClip)Resources.Load("Sound/Suit/inv_ruck");
        AudioFire = (AudioClip)Resources.Load("Sound/Suit/inv_properties");
        CostSubject = 300;
        DescriptionSubject = "Снижают воздействие радиации на организм.";
        WeightSubject = 0.1f;
        Sanitation = 0;
        // This is the item's only nonzero effect; Sanitation and Bleeding are set to 0 explicitly.
        XRayProtection = -5;
        Bleeding = 0;
        TypeSubj = TypeSubject.OtherSubject;
    }
    }
