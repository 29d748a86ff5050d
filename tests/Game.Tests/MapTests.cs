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
        Assert.Equal(2, CharacterMotion._PointsMove);
        Do("tap -10x2y");
        Assert.True(Shows("Недостаточно очков хода"));
        NoErrors();
    }
}
