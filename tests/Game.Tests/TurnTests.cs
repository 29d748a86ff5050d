/*
 * Each case drives the hero's turn through Do scripts and checks the static state it leaves.
 * CharacterMotion holds the current character and move points, Inventory the open panels and the
 * game-over flag, and DataManager the faction relations. Several cases first stage a situation by
 * writing fields of Data.CharacterD directly, such as health, bleeding, magazine or backpack
 * slots, before the script runs. Row finds an exact pop-up text among Program.Tappables and serves
 * the attack, reload and refusal rows; other messages go through Shows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Turns on a map, from the host's start: move, end the turn, select and inspect, attack, reload,
/// grenades, bandage and anti-radiation, death and game over.</summary>
public class TurnTests : GameTest
{
    /// <summary>A pop-up row with this text is on the screen.</summary>
    static bool Row(string text)
    {
        // Needs an exact match on the first Text found under a tappable object; the first call
        // only skips objects that have no Text.
        return Program.Tappables().Any(g => g.GetComponentInChildren<Text>() != null && g.GetComponentInChildren<Text>().text == text);
    }

    [Fact]
    public void MoveButtonWalksToTheTappedHexWithTheCameraOnTheHero()
    {
        OnKordon();
        Do("tap -4x-4y", "click [Stay2]", "wait 3");
        Assert.Equal("-4x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        // Walking to -4x-4y leaves 2 move points, and the camera must sit on the hero, within 0.01
        // units.
        Assert.Equal(2, CharacterMotion._PointsMove);
        Assert.True(Vector3.Distance(Data.CharacterD[0].CharUnits.transform.position, CharacterMotion._CameraCM.transform.position) < 0.01f);
        Do("tap -10x2y");
        // A hex too far for the remaining points brings up the not-enough-points message rather
        // than a move.
        Assert.True(Shows("Недостаточно очков хода"));
        NoErrors();
    }

    [Fact]
    public void EndTurnsOnALoadedSaveRunEveryoneAndComeBackToTheHero()
    {
        OnKordon();
        // Loads the autosave from the menu, so the turns below run on loaded data rather than on
        // the fresh start.
        Do("click [Touls]", "click Выйти в меню", "wait 1", "click Загрузить", "click Autosave", "wait 1", "click 1", "click 1");
        ConstructorChar hero = Data.CharacterD[0];
        // No faction is hostile to the hero, so no random shot ends the turns early.
        for (int f = 1; f < 12; f++) DataManager.Status[f, 0] = DataManager.Status[0, f] = 5;
        Place(0, 260); // the radioactive swamp
        hero.Bleeding = 2;
        // The last character is made a corpse, and its name is kept to check that it has been
        // removed.
        int satiety = hero.Satiety, corpse = Data.CharacterD.Count - 1;
        string corpseName = Data.CharacterD[corpse].NameU;
        Place(corpse, 260);
        Data.CharacterD[corpse].Life = false;
        Data.CharacterD[corpse].AgeOfDeath = 5;
        // Start hexes are noted by name so at least one other character can be shown to have moved
        // during its turn.
        Dictionary<string, string> hexes = Data.CharacterD.ToDictionary(c => c.NameU, c => c.CurGexChar.NameGex);
        // No sound was ever saved (fresh data folder); the corpse's replacement still takes its place.
        Do("click [CompleteMove]", "wait 120");
        // After every other character has had its turn, control returns to the hero at index 0.
        Assert.Equal(0, CharacterMotion._curCharacter);
        Assert.Equal(satiety - 1, hero.Satiety);
        // One turn costs 1 satiety and adds 1 radiation on the swamp; health drops at least by 1
        // plus the 2 points of bleeding.
        Assert.Equal(1, hero.DiseaseXRay);
        Assert.True(hero.CurHealth <= 50 - 1 - 2);
        SaveOneMap saved = JsonUtility.FromJson<SaveOneMap>(File.ReadAllText(Path.Combine(dataPath, "AutoSave.json")));
        // The hero stays on the hex given by Place(0, 260), and the autosave must record that hex.
        Assert.Equal("-10x-1y", saved.charactersAndPionts.First(r => r._nameU == hero.NameU && r._curMap == "Kordon")._curGexCharName);
        Assert.Contains(Data.CharacterD, c => hexes.ContainsKey(c.NameU) && hexes[c.NameU] != c.CurGexChar.NameGex && c != hero);
        Assert.DoesNotContain(Data.CharacterD, c => c.NameU == corpseName);
        for (int t = 0; t < 3; t++)
        {
            // Health is refilled before each turn so the bleeding cannot kill the hero and end the
            // loop in game over.
            hero.CurHealth = 50;
            Do("click [CompleteMove]", "wait 120");
            Assert.Equal(0, CharacterMotion._curCharacter);
        }
        NoErrors();
    }

    [Fact]
    public void IconsSelectAndInspectCharactersAndTheStarShowsThePoint()
    {
        OnKordon();
        ConstructorPoints village = Data.Points.First(p => p.namePoint == "Деревня новичков");
        // The second argument of Place is an index into Gexa.GexLib, so the village hex's index
        // puts three characters there.
        int v = Gexa.GexLib.IndexOf(village.curGexPoint);
        Place(0, v); Place(1, v); Place(7, v);
        Do("tap " + village.curGexPoint.NameGex, "click [iconCharBanditJacket128]");
        // The bandit-jacket icon selects character 1 as the current one.
        Assert.Equal(1, Inventory._currentCharacterNumber);
        Do("click [CharInf64]");
        Assert.True(Inventory._CharacterInformation);
        Do("click [Quit1]", "click [Star]");
        Assert.True(Inventory._PointInformation);
        Assert.True(Shows("Деревня новичков"));
        Do("click [Quit1]");
        Assert.True(Inventory._Equipment);
        NoErrors();
    }

    [Fact]
    public void AttackReloadsAnEmptyMagazineKillsAndLootsAndRefusesOutOfRangeAndFriends()
    {
        OnKordon();
        ConstructorChar hero = Data.CharacterD[0], bandit = Data.CharacterD[1];
        Place(1, 206);
        Do("tap -4x-4y", "tap " + bandit.CharUnits.name);
        // From -4x-4y a target on hex 206 is out of range, so only the out-of-range row appears.
        Assert.True(Row("Цель вне зоны выстрела"));
        Place(1, 203);
        bandit.CurHealth = 10;
        hero.WeaponChar.Cartridge = 0;
        Do("tap -7x-4y", "tap " + bandit.CharUnits.name, "tap Атаковать", "wait 1");
        // The magazine was empty, so the attack first reloads; the reload case below fills this
        // weapon to 8, and one shot leaves 7.
        Assert.Equal(7, hero.WeaponChar.Cartridge);
        Assert.Equal(3, CharacterMotion._PointsMove);
        // One hit lowers both the bandit's health and the wear of its suit.
        Assert.True(bandit.CurHealth < 10 && bandit.SuitChar.State < 100);
        Do("tap Атаковать", "wait 1");
        Assert.True(hero.WeaponChar.State < 100);
        Assert.False(bandit.Life);
        // The kill must set the hero's relation to faction 2 to 0.
        Assert.Equal(0, DataManager.Status[0, 2]);
        Assert.True(CharacterMotion._PointsMove > 0);
        NoErrors();
        int cash = hero.Cash;
        // Searching the corpse opens its backpack, and its first slot is dragged into the hero's
        // slot 1; cash must stay the same.
        Do("tap -7x-4y", "tap " + bandit.CharUnits.name, "tap Обыскать", "drag CABackpack0 EquipmentBackpack1");
        Assert.Equal("Обрез", hero.CharBackpack[1].NameSubject);
        Assert.Equal(cash, hero.Cash);
        Do("click [Quit1]");
        hero.TypeChInt = 1; // as joining the loners does
        Place(7, 203);
        Do("tap -7x-4y", "tap " + Data.CharacterD[7].CharUnits.name);
        // A character of the hero's new type is refused as friendly.
        Assert.True(Row("Дружественный персонаж, атаковать нельзя"));
        int mutant = Data.CharacterD.FindIndex(c => c.TypeChInt == 9);
        Place(mutant, 204);
        Do("tap -6x-4y", "tap " + Data.CharacterD[mutant].CharUnits.name);
        // A creature of type 9 is still offered as a target.
        Assert.True(Row("Атаковать"));
        NoErrors();
    }

    [Fact]
    public void ReloadRowFillsTheMagazineAndWithoutAWeaponSaysSo()
    {
        OnKordon();
        Data.CharacterD[0].WeaponChar.Cartridge = 2;
        Do("tap -6x-4y", "tap Перезарядить оружие");
        // Reloading from 2 fills the magazine to 8 and leaves 4 move points.
        Assert.Equal(8, Data.CharacterD[0].WeaponChar.Cartridge);
        Assert.Equal(4, CharacterMotion._PointsMove);
        Do("click [InvBut]", "drag EquipmentWeapon EquipmentBackpack1", "click [Quit1]", "tap -6x-4y");
        // Once the weapon is dragged into the backpack, the same tap shows the no-weapon row.
        Assert.True(Row("Нет оружия"));
        NoErrors();
    }

    [Fact]
    public void HandGrenadeHitsTheHexAndTheLauncherReachesFarther()
    {
        OnKordon();
        ConstructorChar hero = Data.CharacterD[0], near = Data.CharacterD[1], far = Data.CharacterD[2];
        // The grenades go into backpack slots 1 and 2, and the AK74Storm supplies the launcher.
        hero.CharBackpack[1] = new RGD5();
        hero.CharBackpack[2] = new VOG25();
        hero.WeaponChar = new AK74Storm();
        Place(1, 203); Place(2, 206);
        Do("tap -7x-4y", "tap " + near.CharUnits.name, "tap Использовать РГД-5", "wait 1");
        Assert.True(near.CurHealth < 50);
        Assert.Equal("None", hero.CharBackpack[1].NameSubject);
        // The launcher hits a target on hex 206 from -4x-4y, the spot where the rifle's attack
        // above was out of range.
        Do("tap -4x-4y", "tap " + far.CharUnits.name, "tap Использовать гранатомет", "wait 1");
        Assert.True(far.CurHealth < 50);
        Assert.Equal("None", hero.CharBackpack[2].NameSubject);
        // Each grenade is used up, emptying its slot, and 3 move points are left after both
        // throws.
        Assert.Equal(3, CharacterMotion._PointsMove);
        NoErrors();
    }

    [Fact]
    public void HudIconsBandageAndTakeAntiRadiation()
    {
        OnKordon();
        ConstructorChar hero = Data.CharacterD[0];
        hero.CharBackpack[1] = new Bint();
        hero.CharBackpack[2] = new AntiXRay();
        hero.Bleeding = 3; hero.DiseaseXRay = 4;
        Do("", "click [blood]", "click [xRay]");
        // The blood icon uses the bandage and the radiation icon the anti-radiation item; each
        // clears its state and empties its slot.
        Assert.Equal(0, hero.Bleeding);
        Assert.Equal(0, hero.DiseaseXRay);
        Assert.Equal("None", hero.CharBackpack[1].NameSubject);
        Assert.Equal("None", hero.CharBackpack[2].NameSubject);
        NoErrors();
    }

    [Fact]
    public void DeathShowsGameOverWithTheAdMessageRefusesAnUnsavedSlotAndLoadsTheAutosave()
    {
        OnKordon();
        Data.CharacterD[0].CurHealth = 1;
        Data.CharacterD[0].Bleeding = 3;
        Do("click [CompleteMove]", "wait 120");
        Assert.False(Data.CharacterD[0].Life);
        Assert.True(Shows("Ваш персонаж серьезно ранен!"));
        Assert.True(Shows("Выйти в меню"));
        // With no ad service the revive button only shows that the device does not support it.
        Do("click Смотреть ролик");
        Assert.True(Shows("Не поддерживается устройством..."));
        Do("click Load 1");
        // An unsaved slot is refused, and the game-over message stays on screen.
        Assert.True(Shows("Save1 - еще не сохранялся"));
        Assert.True(Shows("Ваш персонаж серьезно ранен!"));
        Do("click Autosave", "wait 1");
        Assert.Equal("Kordon", Application.loadedLevelName);
        Assert.True(Data.CharacterD[0].Life);
        // Loading the autosave brings back a live hero and clears game over.
        Assert.False(Inventory._gameOver);
        NoErrors();
    }

    [Fact]
    public void AKillBonusIsGivenOnceAndOnePackASkill()
    {
        OnKordon();
        ConstructorChar mutant = Data.CharacterD.First(c => c.TypeChInt == 9), soldier = Data.CharacterD[1];
        mutant.Skill = 1;
        mutant.Bonus = true;
        float damage = mutant.WeaponChar.Damage;
        soldier.TypeChInt = 8;
        soldier.Skill = 5;
        soldier.Bonus = true;
        int cash = soldier.Cash;
        // BonusCharacter works on the character at CharacterMotion._curCharacter, so the index is
        // set before each call; the mutant is called twice.
        foreach (ConstructorChar c in new[] { mutant, mutant, soldier })
        {
            CharacterMotion._curCharacter = Data.CharacterD.IndexOf(c);
            Bonus.BonusCharacter();
        }
        // _curCharacter is static, so it is set back to the hero.
        CharacterMotion._curCharacter = 0;
        // The mutant's damage grows by 0.5 only once despite two calls, while the skill-5 soldier
        // of type 8 gets 500 cash and an LR-300ML.
        Assert.Equal(damage + 0.5f, mutant.WeaponChar.Damage);
        Assert.Equal(cash + 500, soldier.Cash);
        Assert.Equal("LR-300ML", soldier.WeaponChar.NameSubject);
    }
}
