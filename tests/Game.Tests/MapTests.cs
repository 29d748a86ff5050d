/*
 * Taps hexes by their names, such as -4x-4y, then checks where the hero ends up and how many move
 * points remain, and checks that an open screen catches a tap meant for the map.
 */
using UnityEngine;
using Xunit;

public class MapTests : GameTest
{
    [Fact]
    public void TappedHexThreeStepsAwayIsWalkedWithTheMovePoints()
    {
        OnKordon();
        Assert.Equal("-7x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        Do("tap -4x-4y", "tap Идти", "wait 3");
        Assert.Equal("-4x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        // Three hexes from -7x-4y to -4x-4y leave 2 move points, which is too few to reach -10x2y.
        Assert.Equal(2, CharacterMotion._PointsMove);
        Do("tap -10x2y");
        Assert.True(Shows("Недостаточно очков хода"));
        NoErrors();
    }

    [Fact]
    public void ARoutePlottedToTheTaskPointShowsTheMoveButtonAndIsWalked()
    {
        OnKordon();
        Do("tap -6x-4y", "tap Добраться до точки: Деревня новичков", "tap Проложить маршрут", "click [Stay2]", "wait 3");
        Assert.NotEqual("-7x-4y", Data.CharacterD[0].CurGexChar.NameGex);
        Assert.Equal(0, CharacterMotion._PointsMove);
        NoErrors();
    }

    [Fact]
    public void AHexTapUnderTheInventoryScreenLandsOnItsCurtain()
    {
        OnKordon();
        Do("click [InvBut]");
        // While the inventory is open, the tap returns this message instead of null, and no point
        // information opens.
        Assert.Equal("the screen covers the map: the tap landed on CurtainInventory", Program.Command("tap -6x-4y"));
        Assert.True(CharacterMotion.PointInform == null || !CharacterMotion.PointInform.activeInHierarchy);
        Do("click [Quit1]", "tap -6x-4y");
        Assert.True(CharacterMotion.PointInform.activeInHierarchy);
        NoErrors();
    }
}
