using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TravelTests : GameTest
{
    [Fact]
    public void MapSettingsAreKeptOnTravelAndSoundInPlayerPrefs()
    {
        OnKordon();
        Do("click [Touls]", "click [muteOff64]", "click 11", "click 3", "click 3", "click 5", "click [Help64V]", "click [Exit64]");
        Assert.Equal("True", PlayerPrefs.GetString("Mute"));
        Assert.Equal(0.95f, PlayerPrefs.GetFloat("Volume"), 3);
        Place(0, 591);
        Do("tap 1x15y", "tap Дорога на свалку", "tap Перейти на Свалку", "wait 1");
        Assert.Equal(5.5f, GameObject.Find("Main Camera").GetComponent<Camera>().orthographicSize);
        Assert.Equal(4.7f, DataManager.GameSpeed, 3);
        Assert.False(Inventory._HelpBool);
        Assert.True(GameObject.Find("Main Camera").GetComponent<AudioSource>().mute);
        Do("click [Touls]", "click [Help64Off]", "click [Exit64]", "click [Help64V]", "click [Down64]");
        Assert.True(Shows("Кол-во патронов в магазине"));
        Do("click [Exit64]", "click [Touls]", "click Выйти в меню", "wait 1");
        Assert.Equal("Menu", Application.loadedLevelName);
        NoErrors();
    }
}
