/*
 * Covers moves between maps with allies, a route plotted to a task point, and grenade damage
 * scaled by suit wear. Each test starts on Kordon and places the characters it needs on chosen
 * hexes by their index.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SlipTests : GameTest
{
    [Fact]
    public void TravelFromThePopUpWithAlliesCarriesOneAndLeavesTheOthers()
    {
        OnKordon();
        Assert.True(Data.CharacterD.Count > 15);
        Place(0, 591);
        string[] allies = new string[3];
        // Characters 1 to 3 become player-controlled and share hex 591 with the hero, and their
        // NameU values are kept to find them later.
        for (int k = 1; k <= 3; k++) { Place(k, 591); Data.CharacterD[k].ControlGamer = true; allies[k - 1] = Data.CharacterD[k].NameU; }
        Do("tap 1x15y", "tap Дорога на свалку", "tap Перейти с союзником", "wait 1");
        Assert.Equal("Dump", Application.loadedLevelName);
        // Only one of the three allies is expected to arrive on Dump with the hero.
        Assert.Equal(1, Data.CharacterD.Count(c => allies.Contains(c.NameU)));
        SaveOneMap saved = JsonUtility.FromJson<SaveOneMap>(File.ReadAllText(Path.Combine(dataPath, "AutoSave.json")));
        // The two allies left behind are expected in the autosave with _curMap still set to
        // Kordon.
        Assert.Equal(2, saved.charactersAndPionts.Count(r => r._curMap == "Kordon" && allies.Contains(r._nameU)));
    }

    [Fact]
    public void PlottedTaskRouteEndsOnTheTaskPointHex()
    {
        OnKordon();
        ConstructorPoints village = Data.Points.First(p => p.namePoint == "Деревня новичков");
        Do("tap -6x-4y", "tap Добраться до точки: Деревня новичков", "tap Проложить маршрут");
        NoErrors();
        // The plotted route must end on the village point's own hex, and its target marker must
        // stand at that hex's position.
        Assert.Equal(village.curGexPoint, CharacterMotion._TurGex);
        Assert.Equal(village.curGexPoint.GexGO.transform.position, CharacterMotion._Turget.transform.position);
    }

    [Fact]
    public void GrenadeHurtsAVictimInAWornSuitMoreThanOneInANewSuit()
    {
        OnKordon();
        int worn = Enumerable.Range(1, Data.CharacterD.Count - 1).First(i => Data.CharacterD[i].SuitChar.Protection > 0);
        // Both victims wear the same kind of suit, so only the State values set below differ
        // between them.
        int fresh = Enumerable.Range(worn + 1, Data.CharacterD.Count - worn - 1).First(i => Data.CharacterD[i].SuitChar.NameSubject == Data.CharacterD[worn].SuitChar.NameSubject);
        foreach (int k in new[] { worn, fresh }) { Place(k, 204); Data.CharacterD[k].CurHealth = 100; }
        Data.CharacterD[worn].SuitChar.State = 10;
        Data.CharacterD[fresh].SuitChar.State = 100;
        Data.CharacterD[0].CharBackpack[0] = new F1();
        // The F1 is thrown from slot 0 at the worn-suit victim; the fresh victim shares hex 204
        // and is hit by the same grenade.
        Do("tap -6x-4y", "tap " + Data.CharacterD[worn].CharUnits.name, "tap Использовать Ф1", "wait 1");
        Assert.True(Data.CharacterD[worn].CurHealth < Data.CharacterD[fresh].CurHealth);
    }
}
