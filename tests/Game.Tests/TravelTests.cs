/*
 * Drives whole play scenarios through the GameTest helpers and then checks the static game state,
 * PlayerPrefs and the saved JSON. Each test starts with OnKordon and stands characters on chosen
 * hexes with Place. Do then runs scripted steps such as tap, click, drag and wait. The cases cover
 * crossing to Dump and back, leaving with an ally, saving and loading a slot, settings kept across
 * a map change, and the ad reward with and without the ad service. Every test but the ally one
 * ends with NoErrors; the ally test closes its dialog instead.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TravelTests : GameTest
{
    [Fact]
    public void TravelToDumpAndBackFindsEachMapAsLeft()
    {
        OnKordon();
        Place(0, 591);
        Place(5, 300);
        Do("tap 1x15y", "tap Дорога на свалку", "click [Star]", "click Перейти на Свалку", "wait 1");
        Assert.Equal("Dump", Application.loadedLevelName);
        // On arrival the hero stands on 2x-13y, the hex the return trip taps at the start of the
        // next script.
        Assert.Equal("2x-13y", Data.CharacterD[0].CurGexChar.NameGex);
        // Points follow the loaded map: the Dump's point must be present and the Kordon road point
        // must be gone.
        Assert.Contains(Data.Points, p => p.namePoint == "Блок-пост приемник");
        Assert.DoesNotContain(Data.Points, p => p.namePoint == "Дорога на свалку");
        Do("tap 2x-13y", "tap Блок-пост приемник", "tap Перейти на Кордон", "wait 1");
        Assert.Equal("Kordon", Application.loadedLevelName);
        // Both the hero and character 5 must be back on the hexes Place gave them before leaving,
        // so leaving a map keeps its characters where they stood.
        Assert.Equal("1x15y", Data.CharacterD[0].CurGexChar.NameGex);
        Assert.Equal("-10x1y", Data.CharacterD[5].CurGexChar.NameGex);
        NoErrors();
    }

    [Fact]
    public void AfterAnAllyLeftWithTheHeroTooFewRemainForASecond()
    {
        OnKordon();
        // Three characters share the hero's hex under player control, so one of them can cross as
        // the ally.
        foreach (int k in new[] { 0, 1, 2 }) { Place(k, 591); Data.CharacterD[k].ControlGamer = true; }
        Do("tap 1x15y", "tap Дорога на свалку", "click [Star]", "click Перейти с союзником на Свалку", "wait 1");
        Assert.Equal("Dump", Application.loadedLevelName);
        Assert.Equal(17, Data.CharacterD.Count);
        Do("tap 2x-13y", "tap Блок-пост приемник", "tap Перейти на Кордон", "wait 1");
        // The count after the round trip is asserted as 15, two fewer than the 17 counted on Dump.
        Assert.Equal(15, Data.CharacterD.Count);
        // Gives control to a non-hero still on 1x15y ("Странник" is the hero's NameU elsewhere in
        // these tests), so a second ally is on offer at the next crossing.
        Data.CharacterD.First(c => c.NameU != "Странник" && c.CurGexChar.NameGex == "1x15y").ControlGamer = true;
        Do("click 1", "click 1", "tap 1x15y", "tap Дорога на свалку", "click [Star]");
        // The panel must show the refusal text and offer no button for crossing with an ally.
        Assert.True(Shows("Переход с союзником невозможен"));
        Assert.False(Shows("Перейти с союзником"));
        Do("click [Quit1]");
    }

    [Fact]
    public void SavedSlotLoadsFromTheMenuAsSavedAndTheTurnsEndAutosaves()
    {
        OnKordon();
        Do("tap -4x-4y", "tap Идти", "wait 3");
        // Cash and backpack slot 3 are changed only in memory, so seeing them after the load
        // proves they went into the save.
        Data.CharacterD[0].Cash = 777;
        Data.CharacterD[0].CharBackpack[3] = new Bint();
        Do("click [Touls]", "click Сохранить игру", "click Save 0", "click Выйти в меню", "wait 1", "click Загрузить", "click Load 1");
        // Slot 1 was never written, so opening it shows the not-yet-saved text instead of loading.
        Assert.True(Shows("Save1 - еще не сохранялся"));
        Do("click Load ", "wait 1");
        Assert.Equal("Kordon", PlayerPrefs.GetString("SaveCurrentScene"));
        Assert.Equal("-4x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        Assert.Equal(777, Data.CharacterD[0].Cash);
        Assert.Equal("Бинт", Data.CharacterD[0].CharBackpack[3].NameSubject);
        // Tasks are restored as well, in this order.
        Assert.Equal(new[] { "Найти Механика", "Старый скряга" }, Data.TaskAll.Select(t => t.NameTask));
        Do("click 1", "click 1", "tap -3x-4y", "tap Идти", "wait 2", "click [CompleteMove]");
        // Ending the turn writes AutoSave.json in dataPath, and the hero's Kordon record must hold
        // the hex just walked to.
        SaveOneMap auto = JsonUtility.FromJson<SaveOneMap>(File.ReadAllText(Path.Combine(dataPath, "AutoSave.json")));
        Assert.Equal("-3x-4y", auto.charactersAndPionts.First(r => r._curMap == "Kordon" && r._nameU == "Странник")._curGexCharName);
        NoErrors();
    }

    [Fact]
    public void MapSettingsAreKeptOnTravelAndSoundInPlayerPrefs()
    {
        OnKordon();
        // Mute and volume go straight to PlayerPrefs; the other clicks change camera, speed and
        // help settings that the map change must keep.
        Do("click [Touls]", "click [muteOff64]", "click 11", "click 3", "click 3", "click 5", "click [Help64V]", "click [Exit64]");
        Assert.Equal("True", PlayerPrefs.GetString("Mute"));
        // Compared to three decimal places, since the volume is a float.
        Assert.Equal(0.95f, PlayerPrefs.GetFloat("Volume"), 3);
        Place(0, 591);
        Do("tap 1x15y", "tap Дорога на свалку", "tap Перейти на Свалку", "wait 1");
        // After the crossing, the camera size, game speed, help flag and mute must match what was
        // set on Kordon.
        Assert.Equal(5.5f, GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize);
        Assert.Equal(4.7f, DataManager.GameSpeed, 3);
        Assert.False(Inventory._HelpBool);
        Assert.True(GameObject.Find("Main Camera").GetComponent<AudioSource>().mute);
        // Help is switched off and on again, and its panel must then show the magazine text.
        Do("click [Touls]", "click [Help64Off]", "click [Exit64]", "click [Help64V]", "click [Down64]");
        Assert.True(Shows("Кол-во патронов в магазине"));
        Do("click [Exit64]", "click [Touls]");
        // Twenty-five presses of the same button must not drive GameSpeed to zero or below.
        for (int i = 0; i < 25; i++) Do("click 4");
        Assert.True(DataManager.GameSpeed > 0);
        Do("click Выйти в меню", "wait 1");
        Assert.Equal("Menu", Application.loadedLevelName);
        NoErrors();
    }

    [Fact]
    public void AdForAnItemWithoutTheAdServiceGrantsNothing()
    {
        OnKordon();
        Place(0, 81);
        // Names are captured before the ad so the backpack can be compared item by item
        // afterwards.
        string[] backpack = Data.CharacterD[0].CharBackpack.Select(s => s.NameSubject).ToArray();
        Do("tap -9x-10y", "tap Деревня новичков", "click [Star]", "click [Present]", "click Смотреть ролик");
        Assert.True(Shows("Не поддерживается устройством..."));
        // With no ad service the backpack is unchanged and the reward window stays hidden.
        Assert.Equal(backpack, Data.CharacterD[0].CharBackpack.Select(s => s.NameSubject));
        Assert.False(Equipment.RewardGO.activeSelf);
        Do("click [Quit1]", "click [Quit1]");
        NoErrors();
    }

    [Fact]
    public void AReadyAdRevivesTheHeroAtGameOverAndGivesTheRewardItemAtAPoint()
    {
        OnKordon();
        ConstructorChar hero = Data.CharacterD[0];
        hero.CurHealth = 1;
        hero.Bleeding = 3;
        Do("click [CompleteMove]", "wait 120");
        Assert.False(hero.Life);
        // SetReadyForTest makes the ad report ready; the finally turns it off again so later tests
        // still see no ad service.
        UnityEngine.Advertisements.Advertisement.SetReadyForTest(true);
        try
        {
            Do("click Смотреть ролик");
            Assert.True(hero.Life);
            // The revive brings the hero back with 23 health and clears the game-over flag.
            Assert.Equal(23, hero.CurHealth);
            Assert.False(Inventory._gameOver);
            Place(0, 81);
            Do("tap -9x-10y", "tap Деревня новичков", "click [Star]", "click [Present]", "click Смотреть ролик");
            Assert.True(Equipment.RewardGO.activeSelf);
            string reward = Inventory._RewardSubject.NameSubject;
            // The ready ad must pick a real item, not the "None" placeholder, and dragging it
            // lands it in backpack slot 1.
            Assert.NotEqual("None", reward);
            Do("drag Reward EquipmentBackpack1");
            Assert.Equal(reward, hero.CharBackpack[1].NameSubject);
        }
        finally { UnityEngine.Advertisements.Advertisement.SetReadyForTest(false); }
        NoErrors();
    }
}
