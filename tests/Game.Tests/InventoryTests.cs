using UnityEngine;
using Xunit;

/// <summary>Jobs 14-20: inventory and trade, by drags between the slot objects.</summary>
public class InventoryTests : GameTest
{
    static ConstructorChar Hero { get { return Data.CharacterD[0]; } }

    /// <summary>The hero walks one hex onto the village (-9x-10y), closes its story screen and opens the point.</summary>
    void AtVillage()
    {
        OnKordon();
        Place(0, 82);
        Do("tap -9x-10y", "tap Идти", "wait 3", "click 1", "click [Star]");
    }

    [Fact]
    public void MedkitAndDrinkDroppedOnUseSubject()
    {
        OnKordon();
        Hero.CurHealth = 10;
        Do("click [InvBut]", "drag EquipmentBackpack8 UseSubject", "drag EquipmentBackpack0 UseSubject", "click [Quit1]");
        Assert.Equal(43, Hero.CurHealth);
        Assert.Equal(6, CharacterMotion._PointsMove);
        Assert.Equal(62, Hero.Satiety);
        Assert.Equal("None", Hero.CharBackpack[0].NameSubject);
        Assert.Equal("None", Hero.CharBackpack[8].NameSubject);
        NoErrors();
    }

    [Fact]
    public void BasketTakesAllButQuestItems()
    {
        OnKordon();
        Hero.CharBackpack[1] = new FlashDriveDeadStalker();
        Do("click [InvBut]");
        Assert.NotNull(Program.Command("drag EquipmentBackpack1 Basket"));
        Assert.Equal("Флешка погибшего сталкера", Hero.CharBackpack[1].NameSubject);
        Do("drag EquipmentBackpack0 Basket", "drag EquipmentBackpack9 Basket", "click [Quit1]");
        Assert.Equal("None", Hero.CharBackpack[0].NameSubject);
        Assert.Equal("None", Hero.CharBackpack[9].NameSubject);
        NoErrors();
    }
}
