/*
 * Character constructors for Hog, Dog, PseudoDog, Zomby and Snork, plus an empty Nobody. Each
 * spawned type picks a hex from Gexa.GexLib, at random for Hog, Dog and PseudoDog and at fixed
 * index 150 for Zomby and Snork. It then instantiates the CharacterIcon prefab, swaps its sprite,
 * places it on the scene object named after the hex and builds a randomized display name before
 * setting type, gear and sounds. Nobody touches no scene object or resource and only blanks the
 * name, type and gear.
 */
using UnityEngine;
using System;

public class Hog : ConstructorChar
{
    public Hog()
    {
        ControlGamer = false;
        NameCharac = "Кабан";

        // Random.Range with int arguments excludes the upper bound, so any cell of GexLib can be
        // chosen.
        CurGexChar = Gexa.GexLib[UnityEngine.Random.Range(0, Gexa.GexLib.Count)];
        // The task hex starts as the same hex the unit stands on.
        TaskGexChar = CurGexChar;

        // Each construction adds a new icon object to the scene, so the constructor has a visible
        // side effect.
        CharUnits = UnityEngine.GameObject.Instantiate((UnityEngine.GameObject)Resources.Load("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Hog64");
        // CurGexChar must be chosen first; GameObject.Find needs an active scene object with that
        // hex's name, or reading transform throws.
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // The name has the form "Кабан, A, B", where A and B come from two independent draws from
        // NameMutantLib, so both can be the same entry. It overwrites Unity's "(Clone)" name, and
        // NameU copies the final string.
        CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))] + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))];
        NameU = CharUnits.name;

        TypeChar = TypeCharacter.Кабан;
        Skill = 0;

        SuitChar = new HogSkin();

        WeaponChar = new WeaHog();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();

        // Hog, Dog and PseudoDog all use 9 here, while Zomby and Snork use 10.
        TypeChInt = 9;

        // Cash is set explicitly only for Hog, Dog and PseudoDog; Zomby and Snork leave the base
        // value.
        Cash = 0;

        AudioDeath = (AudioClip)Resources.Load("Sound/monsters/boar_death_0");
        AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/boar_idle_1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/boar_idle_2");
    }
}

public class Dog : ConstructorChar
{
    public Dog()
    {
        ControlGamer = false;
        NameCharac = "Слепой пес";

        CurGexChar = Gexa.GexLib[UnityEngine.Random.Range(0, Gexa.GexLib.Count)];
        TaskGexChar = CurGexChar;

        CharUnits = GameObject.Instantiate((GameObject)Resources.Load("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dog64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))] + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))];
        NameU = CharUnits.name;

        TypeChar = TypeCharacter.Пес;
        Skill = 0;

        SuitChar = new DogSkin();

        WeaponChar = new WeaDog();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();

        TypeChInt = 9;

        Cash = 0;

        AudioDeath = (AudioClip)Resources.Load("Sound/monsters/bdog_hurt_0");
        AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/bdog_groan_0");
        AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/bdog_idle_1");
    }
}

public class PseudoDog : ConstructorChar
{
    public PseudoDog()
    {
        ControlGamer = false;
        NameCharac = "Псевдособака";

        CurGexChar = Gexa.GexLib[UnityEngine.Random.Range(0, Gexa.GexLib.Count)];
        TaskGexChar = CurGexChar;

        CharUnits = GameObject.Instantiate((GameObject)Resources.Load("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/PseudoDog64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // PseudoDog draws both name parts from NameMutantFemenineLib instead of NameMutantLib.
        CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantFemenineLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantFemenineLib.Length))] + ", " + NameCharacter.NameMutantFemenineLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantFemenineLib.Length))];
        NameU = CharUnits.name;

        TypeChar = TypeCharacter.Псевдособака;
        Skill = 0;

        SuitChar = new PseudoDogSkin();

        WeaponChar = new WeaPseudoDog();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();

        TypeChInt = 9;

        Cash = 0;

        AudioDeath = (AudioClip)Resources.Load("Sound/monsters/pdog_death_1");
        AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/pdog_aggression_1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/pdog_idle_2");
    }
}

public class Zomby : ConstructorChar
{
    public Zomby()
    {
        ControlGamer = false;
        NameCharac = "Зомби";

        // Unlike the random spawns above, current and task hex are both fixed at GexLib index 150,
        // so every Zomby and Snork starts on the same hex.
        CurGexChar = Gexa.GexLib[150];
        TaskGexChar = Gexa.GexLib[150];

        CharUnits = GameObject.Instantiate((GameObject)Resources.Load("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Zomby64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        // This name skips NameCharac and has the form "Name Nick, Зомбированный", from one draw
        // each from NameCharLib and NickCharLib.
        CharUnits.name = NameCharacter.NameCharLib[(UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length))] + " " + NameCharacter.NickCharLib[(UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length))] + ", Зомбированный";
        NameU = CharUnits.name;

        TypeChar = TypeCharacter.Зомби;
        // Only Zomby and Snork set TextureChar, loading it from the same path as their sprite.
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Zomby64");

        Skill = 0;

        SuitChar = new ZombySuit();

        WeaponChar = new Winchester1300();
        // This relies on the base class having already allocated CharBackpack with at least one
        // slot.
        CharBackpack[0] = new Bint();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();

        TypeChInt = 10;

        AudioDeath = (AudioClip)Resources.Load("Sound/human/zombie_take_damage_3");
        // Both step sounds are picked at random from a shared array.
        AudioStep_L = NameCharacter.StepZomby[UnityEngine.Random.Range(0, NameCharacter.StepZomby.Length)];
        AudioStep_R = NameCharacter.StepZomby[UnityEngine.Random.Range(0, NameCharacter.StepZomby.Length)];
    }
}

public class Snork : ConstructorChar
{
    public Snork()
    {
        ControlGamer = false;
        NameCharac = "Снорк";

        CurGexChar = Gexa.GexLib[150];
        TaskGexChar = Gexa.GexLib[150];

        CharUnits = GameObject.Instantiate((GameObject)Resources.Load("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Snork64");
        CharUnits.transform.position = GameObject.Find(CurGexChar.NameGex).transform.position;
        CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))] + ", " + NameCharacter.NameMutantLib[(UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length))];
        NameU = CharUnits.name;

        TypeChar = TypeCharacter.Снорк;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Snork64");

        Skill = 0;

        SuitChar = new SnorkSuit();

        WeaponChar = new LegSnork();
        CharBackpack[0] = new Bint();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();

        TypeChInt = 10;

        AudioDeath = (AudioClip)Resources.Load("Sound/monsters/snork_idle_2");
        AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/snork_attack_1");
        // The death clip and the right step clip are the same asset, snork_idle_2.
        AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/snork_idle_2");
    }
}

public class Nobody : ConstructorChar
{
    /// <summary>
    /// Nobody creates no icon, hex, sounds or cash. Members not set here keep whatever the base
    /// class gives them.
    /// </summary>
    public Nobody()
    {
        ControlGamer = false;

        NameCharac = string.Empty;

        TypeChar = TypeCharacter.None;

        Skill = 0;

        SuitChar = new NoneSuit();

        WeaponChar = new NoneWeapon();

        ArtChar = new NoneSub();
        DetectorChar = new NoneSub();
    }
}
