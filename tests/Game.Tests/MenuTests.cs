/*
 * Exercises the main menu from the first screen: a new game at two difficulties with its starting
 * kit and autosave, the load screen and reloading the autosave, sound settings kept across a
 * restart, and the information and quit buttons.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    [Theory]
    [InlineData("Сталкер", true)]
    [InlineData("Ветеран", false)]
    public void NewGameStartsOnKordonWithTheHeroPointsTasksAndAutosave(string difficulty, bool kitInLastSlots)
    {
        NewGame(difficulty);
        Assert.Equal("Странник", Data.CharacterD[0].NameCharac);
        Assert.Contains(Data.Points, p => p.namePoint == "Деревня новичков");
        Assert.Equal(2, Data.TaskAll.Count);
        Assert.True(File.Exists(Path.Combine(dataPath, "AutoSave.json")));
        Assert.Equal("Kordon", PlayerPrefs.GetString("AutoSaveCurrentScene"));
        // The army medkit in slot 8 and the detector in slot 9 are present at Сталкер and absent
        // at Ветеран.
        Assert.Equal(kitInLastSlots, Data.CharacterD[0].CharBackpack[8].NameSubject == "Аптечка армейская");
        Assert.Equal(kitInLastSlots, Data.CharacterD[0].CharBackpack[9].NameSubject == "Детектор Отклик");
        NoErrors();
    }

    [Fact]
    public void LoadShowsAnEmptySlotAndReopensTheAutosave()
    {
        // No game has been saved in the fresh data folder yet, so load slot 1 shows the
        // not-yet-saved text.
        Do("click Загрузить", "click Load 1");
        Assert.True(Shows("Save1 - еще не сохранялся"));
        Do("click [Exit64]");
        NewGame();
        // The walk, the end of the move and the wait of 120 bring the turn back to character 0,
        // and the autosave reloaded afterwards must restore the hero on -6x-4y.
        Do("click 1", "click 1", "tap -6x-4y", "tap Идти", "wait 2", "click [CompleteMove]", "wait 120");
        Assert.Equal(0, CharacterMotion._curCharacter);
        Do("click [Touls]", "click Выйти в меню", "click Загрузить", "click Autosave", "wait 1");
        Assert.Equal("Kordon", Application.loadedLevelName);
        Assert.Equal("-6x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        NoErrors();
    }

    [Fact]
    public void SoundSettingsAreKeptAndAppliedAtTheNextStart()
    {
        Do("click Настройки", "click [minus64]", "click [muteOff64]", "click [Exit64]");
        // The second start keeps the same data folder as the constructor, so the volume step and
        // the mute set above must be read back from there.
        Program.Start();
        AudioSource music = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        Assert.True(music.mute);
        // One volume step down from full gives 0.95, compared to three decimal places.
        Assert.Equal(0.95f, music.volume, 3);
    }

    [Fact]
    public void InformationScreenReturnsToTheMenuAndQuitEndsTheHost()
    {
        Do("click Информация");
        Assert.True(Shows("Традиционные слова благодарности"));
        Do("click [Exit64]");
        Assert.True(Shows("Новая игра"));
        Do("click Выйти");
        // Quitting only raises Engine.quitRequested, so the test process keeps running and can
        // check it.
        Assert.True(Engine.quitRequested);
    }
}
