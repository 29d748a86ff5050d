/*
 * Builds the suit catalogue as a set of ConstructorSuit subclasses. Each constructor assigns a
 * display name, inventory texture, living and dead character icons, price, weight, Protection and
 * XRayProtection, and tags the object TypeSubject.Suit. Textures and clips come from
 * Resources.Load with an as cast, so a missing or wrongly typed asset leaves the field null rather
 * than throwing. The human suits share the iconCharDead128 dead icon. The four animal skins at the
 * end reuse one texture for TextureSubject and IconCharacter and share Mutant128Dead. No code here
 * reads these values; they are fixed data set once per new instance.
 */
using UnityEngine;
public class GuardianOfFreedom : ConstructorSuit
{
    public GuardianOfFreedom()
    {
        NameSubject = "Страж свободы";
        TextureSubject = Resources.Load("Sprites/Suit/GuardianOfFreedom") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconCharGuardianOfFreedom128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        // Prices across the suits run from 0 for ZombySuit and SnorkSuit up to 50000 for Exo.
        CostSubject = 12500;
		DescriptionSubject = "Производимый ремесленныками группировки Свобода, усиленный комбинезон. Удачное сочетание боевой и аномальной защиты.";
		WeightSubject = 5.2f;
        // Protection values across the suits run from 0 for ZombySuit up to 90 for Exo.
        Protection = 55f;
		XRayProtection = 2;
		TypeSubj = TypeSubject.Suit;
    }
}

public class MonolithSuit : ConstructorSuit
{

	public MonolithSuit()
	{
		NameSubject = "Комбинезон монолитовца";
		TextureSubject = Resources.Load("Sprites/Suit/SuitMonolith") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconCharMonolit128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		CostSubject = 10000;
		DescriptionSubject = " Распространенный комбинезон групировки Монолит. Обладает неплохими характеристиками за меньшую себестоимость ";
		WeightSubject = 5f;
		Protection = 58f;
		XRayProtection = 2;
		TypeSubj = TypeSubject.Suit;
	}
}

public class BerillSuit : ConstructorSuit
{

	public BerillSuit()
	{
		NameSubject = "Бронекостюм Берилл";
		TextureSubject = Resources.Load("Sprites/Suit/Berill") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconCharBerill128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		CostSubject = 11000;
		DescriptionSubject = "Экипировка армейского спецназа.";
		WeightSubject = 7;
		Protection = 65f;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}

public class Seva : ConstructorSuit
{

	public Seva()
	{
		NameSubject = "Комбинезон Сева";
		TextureSubject = Resources.Load("Sprites/Suit/Seva") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconCharSeva128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		CostSubject = 30000;
		DescriptionSubject = "Производится за пределами зоны и специально для условий зоны. Сочетает отличную броню и замкнутую систеиу дыхания.";
		WeightSubject = 7;
		Protection = 68f;
		// At 5, this is the second highest XRayProtection among the suits, after SuitEcolog's 25.
		XRayProtection = 5;
		TypeSubj = TypeSubject.Suit;
	}
}

public class Exo : ConstructorSuit
{
	public Exo()
	{
		NameSubject = "Экзоскелет";
		TextureSubject = Resources.Load("Sprites/Suit/Exo") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconCharExo128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		CostSubject = 50000;
		DescriptionSubject = "Эксперементальный образец военного экзоскелета. Великолепная защита от пулевого и осколочного попадания.";
		WeightSubject = 12;
		Protection = 90;
		XRayProtection = 2;
		// Exo and SuitEcolog are the only suits that assign Force, with 16 and 3. Every other suit
		// leaves Force at the value it had before its constructor ran.
		Force = 16;
		TypeSubj = TypeSubject.Suit;
	}
}

public class SuitEcolog : ConstructorSuit
{

	public SuitEcolog()
	{
		NameSubject = "Эколог СПП99";
		TextureSubject = Resources.Load("Sprites/Suit/Ecolog") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconEcolog128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
		CostSubject = 4000;
        DescriptionSubject = "Созданный для работы в условиях зоны костюм химической и радиационной защиты.";
		WeightSubject = 4.2f;
		Protection = 28;
		// An XRayProtection of 25 is far above every other suit, while its Protection of 28 is
		// lower than that of the five human suits before it.
		XRayProtection = 25;
		Force = 3;
		TypeSubj = TypeSubject.Suit;
	}
}

public class ZombySuit : ConstructorSuit
{
	public ZombySuit()
	{
		NameSubject = "Тряпье зомби";
		TextureSubject = Resources.Load("Sprites/Suit/zomby_s") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/iconZombySuit128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		// ZombySuit and SnorkSuit cost 0 and assign no AudioSlot; among the animal skins only
		// PseudoDogSkin assigns one.
		CostSubject = 0;
		DescriptionSubject = "Лохмотья, бывшие когда-то одеждой.";
		WeightSubject = 8;
		Protection = 0f;
		XRayProtection = 0;
		TypeSubj = TypeSubject.Suit;
	}
}

public class SnorkSuit : ConstructorSuit
{

	public SnorkSuit()
	{
		NameSubject = "Тряпье снорка";
		// Uses the same zomby_s inventory texture as ZombySuit, so the two differ on screen only
		// by their living icon.
		TextureSubject = Resources.Load("Sprites/Suit/zomby_s") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/SnorkSkin") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
		CostSubject = 0;
		DescriptionSubject = "Лохмотья, бывшие когда-то одеждой.";
		WeightSubject = 6;
		Protection = 18;
		XRayProtection = 2;
		TypeSubj = TypeSubject.Suit;
	}
}
public class HogSkin : ConstructorSuit
{

	public HogSkin()
	{
		NameSubject = "Шкура кабана";
		// The animal skins load their inventory texture from the IconChar folder and reuse that
		// same asset as the character icon.
		TextureSubject = Resources.Load("Sprites/IconChar/HogSkin") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/HogSkin") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
		// HogSkin, FleshSkin, PseudoDogSkin and DogSkin each cost 1000, and none of them assigns
		// DescriptionSubject.
		CostSubject = 1000;
		WeightSubject = 15;
		Protection = 28;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}
public class FleshSkin : ConstructorSuit
{

	public FleshSkin()
	{
		NameSubject = "Шкура плоти";
		TextureSubject = Resources.Load("Sprites/IconChar/FleshSkin") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/FleshSkin") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
		CostSubject = 1000;
		// At 18 this is the heaviest suit, yet its Protection of 15 is the lowest of the four
		// animal skins.
		WeightSubject = 18;
		Protection = 15;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}
public class PseudoDogSkin : ConstructorSuit
{

	public PseudoDogSkin()
	{
		NameSubject = "Шкура псевдособаки";
		TextureSubject = Resources.Load("Sprites/IconChar/PseudoDogSkin") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/PseudoDogSkin") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
		// The only animal skin that assigns AudioSlot, and it uses a different clip from the
		// generic_draw sound of the human suits.
		AudioSlot = Resources.Load("Sound/Suit/inv_ruck") as AudioClip;
		CostSubject = 1000;
		WeightSubject = 7;
		Protection = 32;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}
public class DogSkin : ConstructorSuit
{
	public DogSkin()
	{
		NameSubject = "Шкура слепого пса";
		TextureSubject = Resources.Load("Sprites/IconChar/DogSkin128") as Texture2D;
		IconCharacter = Resources.Load("Sprites/IconChar/DogSkin128") as Texture2D;
		IconCharacterDead = Resources.Load("Sprites/IconChar/Mutant128Dead") as Texture2D;
		CostSubject = 1000;
		WeightSubject = 10;
		Protection = 22;
		XRayProtection = 1;
		TypeSubj = TypeSubject.Suit;
	}
}
