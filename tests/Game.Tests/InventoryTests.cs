/*
 * Drives the inventory, trade, repair and stash screens through text commands, where every Do step
 * must return null and a drag names its source and target slot objects, such as EquipmentBackpack1
 * or CABackpack0. Each test first reaches Kordon through OnKordon, and the dealer tests continue
 * through AtVillage to the village point. Values the commands cannot set, such as cash, item
 * condition, stack sizes or a character's hex, are written straight into Data.CharacterD between
 * commands. Screens open with buttons such as [InvBut] or [Change0] and close with [Quit1], and
 * every test ends by requiring an empty Engine.errors list.
 */
using UnityEngine;
using Xunit;

/// <summary>Inventory and trade, by drags between the slot objects: equip, use, discard, trade with characters
/// and dealers, repair, stash and anomaly.</summary>
public class InventoryTests : GameTest
{
    /// <summary>
    /// Index 0 of Data.CharacterD is the character these tests move with Place(0, …) and equip
    /// through the Equipment slots.
    /// </summary>
    static ConstructorChar Hero { get { return Data.CharacterD[0]; } }

    /// <summary>The hero walks one hex onto the village (-9x-10y), closes its story screen and opens the point.</summary>
    void AtVillage()
    {
        OnKordon();
        // Place only sets the starting hex, so the walk that follows is a real arrival; the
        // arrival screen it raises must be closed with click 1 before the point's [Star] button
        // can be used.
        Place(0, 82);
        Do("tap -9x-10y", "tap Идти", "wait 3", "click 1", "click [Star]");
    }

    [Fact]
    public void EquipUnequipSweaterFullBackpackAndWeight()
    {
        OnKordon();
        Do("click [InvBut]", "drag EquipmentBackpack9 EquipmentDetector", "tap EquipmentDetector");
        Assert.Equal("Детектор Отклик", Hero.DetectorChar.NameSubject);
        Assert.True(Shows("Цена: 1000"));
        // The same drag is made twice, and the asserts check the state after both: the sweater is
        // worn and the leather jacket sits in backpack slot 1.
        Do("drag EquipmentSuit EquipmentBackpack3", "drag EquipmentSuit EquipmentBackpack3");
        Assert.Equal("Свитер", Hero.SuitChar.NameSubject);
        Assert.Equal("Кожанная куртка", Hero.CharBackpack[1].NameSubject);
        ConstructorSubject[] guns = { new Obres(), new MP5(), new TOZ34(), new MP135(), new Bekas12(), new Winchester1300(), new AKSy(), new SVD(), new AK74() };
        // Gun i-1 goes into slot i, so Obres lands in slot 1 and slots 1 to 9 are all filled,
        // leaving the backpack with no free slot.
        for (int i = 1; i < 10; i++) Hero.CharBackpack[i] = guns[i - 1];
        Do("drag EquipmentWeapon EquipmentBackpack1");
        // With no free slot, the pistol stays equipped, even though the drag command itself
        // reports nothing.
        Assert.Equal("ПМ", Hero.WeaponChar.NameSubject);
        // Ending the move and waiting 60 lets the other characters act until the turn is back with
        // character 0, which must then have 3 move points while it still carries the nine guns.
        Do("click [Quit1]", "click [CompleteMove]", "wait 60");
        Assert.Equal(0, CharacterMotion._curCharacter);
        Assert.Equal(3, CharacterMotion._PointsMove);
        // A weapon goes into an empty weapon slot even from a full backpack; a drop on the panel gives the item back.
        Hero.CharBackpack[9] = new NoneSub();
        Do("click [InvBut]", "drag EquipmentWeapon EquipmentBackpack9");
        // A stack of 2 in slot 1 means equipping takes one Obres and leaves 1 in the slot.
        Hero.CharBackpack[1].Stack = 2;
        Do("drag EquipmentBackpack1 EquipmentWeapon", "drag EquipmentBackpack0 EquipmentPanel");
        Assert.Equal("Обрез", Hero.WeaponChar.NameSubject);
        Assert.Equal(1, Hero.CharBackpack[1].Stack);
        Assert.Equal("Энергетический напиток", Hero.CharBackpack[0].NameSubject);
        NoErrors();
    }

    [Fact]
    public void MedkitAndDrinkDroppedOnUseSubject()
    {
        OnKordon();
        Hero.CurHealth = 10;
        Do("click [InvBut]", "drag EquipmentBackpack8 UseSubject", "drag EquipmentBackpack0 UseSubject", "click [Quit1]");
        // Health rises from the 10 set above to 43, so the item in slot 8 restores 33 points.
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
        // A quest item is refused, so the command returns a message rather than null; Do would
        // fail on that, so the test calls Program.Command directly and only requires a non-null
        // reply.
        Assert.NotNull(Program.Command("drag EquipmentBackpack1 Basket"));
        Assert.Equal("Флешка погибшего сталкера", Hero.CharBackpack[1].NameSubject);
        Do("drag EquipmentBackpack0 Basket", "drag EquipmentBackpack9 Basket", "click [Quit1]");
        Assert.Equal("None", Hero.CharBackpack[0].NameSubject);
        Assert.Equal("None", Hero.CharBackpack[9].NameSubject);
        NoErrors();
    }

    [Fact]
    public void TradeWithACharacterOnTheHexAndLootTheDead()
    {
        OnKordon();
        ConstructorChar loner = Data.CharacterD[7], zombie = Data.CharacterD[4];
        Place(7, 204);
        Place(4, 204);
        // Hex 204 holds both the loner and the zombie, and the first attempt after arriving is
        // refused with the hostile-character message.
        Do("tap -6x-4y", "tap Идти", "wait 3");
        Assert.True(Shows("Враждебные персонажи не торгуют"));
        Do("tap -6x-4y", "tap " + loner.NameU, "tap Торговать", "drag CABackpack0 EquipmentBackpack1", "drag EquipmentBackpack9 CABackpack1");
        // Both sides start with 1800. The hero pays 60 for the item taken from the loner's slot 0
        // and gets 250 for the one put into slot 1, ending at 1990, while the loner's cash moves
        // by the same amounts the other way, to 1610.
        Assert.Equal(1800 - 60 + 250, Hero.Cash);
        Assert.Equal(1800 + 60 - 250, loner.Cash);
        Hero.Cash = 100;
        // With only 100 cash, this drag must leave the Детектор Отклик in the loner's slot 0, as
        // the next assert checks.
        Do("drag CABackpack0 EquipmentBackpack2");
        Assert.Equal("Детектор Отклик", loner.CharBackpack[0].NameSubject);
        zombie.Life = false;
        // [Next] moves the trade to the other character on the hex, the zombie that is now dead.
        // Its loot costs nothing, so cash stays at 100, and the taken item is expected to join the
        // stack in slot 1 rather than stay in slot 2.
        Do("click [Next]", "drag CABackpack0 EquipmentBackpack2", "click [Quit1]");
        Assert.Equal(2, Hero.CharBackpack[1].Stack);
        Assert.Equal(100, Hero.Cash);
        NoErrors();
    }

    [Fact]
    public void DealerSellsItsStockForTheStandingAndBuys()
    {
        AtVillage();
        // The dealer's stock row is chosen by the standing in DataManager.Status[0, 1]; column 3
        // is the item shown in DC3.
        ConstructorSubject obrez = Data.Dealers[1].Product[DataManager.Status[0, 1], 3];
        Do("click [Change0]", "drag DC3 EquipmentBackpack1", "drag DC0 EquipmentBackpack2", "drag DC0 EquipmentBackpack2", "tap EquipmentBackpack9");
        Assert.True(Shows("Цена: 666"));
        Do("drag EquipmentBackpack9 DC0");
        Assert.Equal(obrez.NameSubject, Hero.CharBackpack[1].NameSubject);
        Assert.Equal(2, Hero.CharBackpack[2].Stack);
        // 1800 - 532 for the DC3 item - 320 for two DC0 items at 160 each + 666 for selling slot 9
        // gives 1614.
        Assert.Equal(1800 - 532 - 2 * 160 + 666, Hero.Cash);
        Hero.Cash = 500;
        // With cash cut to 500, the DC5 purchase must not go through: slot 3 stays None and the
        // cash is unchanged.
        Do("drag DC5 EquipmentBackpack3", "click [Quit1]", "click [Quit1]");
        Assert.Equal("None", Hero.CharBackpack[3].NameSubject);
        Assert.Equal(500, Hero.Cash);
        // After a purchase the equipped weapon can still be thrown away.
        Do("click [InvBut]", "drag EquipmentWeapon Basket");
        Assert.Equal("None", Hero.WeaponChar.NameSubject);
        NoErrors();
    }

    [Fact]
    public void DealerRepairsForCash()
    {
        AtVillage();
        Hero.WeaponChar.State = 40;
        Hero.SuitChar.State = 50;
        // A hundredth of the cost plus five per missing point: 200 / 100 + 60 * 5.
        Do("click [repairs96]", "tap EquipmentWeapon", "click Ремонтировать за: 302");
        Assert.Equal(100, Hero.WeaponChar.State);
        // 1800 - 302 = 1498.
        Assert.Equal(1498, Hero.Cash);
        Do("tap EquipmentWeapon");
        Assert.True(Shows("Предмет исправен"));
        // The same rule prices the suit at 259: its 50 missing points cost 250 and 9 comes from
        // its price. So 258 is one short, and 259 leaves exactly 0.
        Hero.Cash = 258;
        Do("tap EquipmentSuit");
        Assert.True(Shows("Недостаточно денег"));
        Hero.Cash = 259;
        Do("tap EquipmentSuit", "click Ремонтировать за: 259");
        Assert.Equal(100, Hero.SuitChar.State);
        Assert.Equal(0, Hero.Cash);
        Do("click [Quit1]", "click [Quit1]");
        NoErrors();
    }

    [Fact]
    public void StashKeepsItemsAndAnAnomalyGivesArtefactsToADetector()
    {
        AtVillage();
        // Both items are dropped on DC4, but the second one is expected in Cache[1], so the stash
        // fills from the front whatever cell is targeted.
        Do("click [Cache96]", "drag EquipmentBackpack0 DC4", "drag EquipmentBackpack8 DC4");
        Assert.Equal("Аптечка армейская", Data.Points[2].Cache[1].NameSubject);
        Do("drag DC0 EquipmentBackpack5", "click [Quit1]", "click [Quit1]");
        // The drink was dropped on slot 5 but is expected back in slot 0, the first free slot.
        Assert.Equal("Энергетический напиток", Hero.CharBackpack[0].NameSubject);
        Place(0, 261);
        Do("tap -10x-1y", "tap Идти", "wait 3", "click [Star]");
        // The hero now stands next to the anomaly hex, and with no detector equipped, exploring it
        // is refused.
        Assert.True(Shows("необходим детектор"));
        // The respawn timer is preset so that ending the move and waiting below leaves an artefact
        // in Points[3].Cache[0], which the next assert requires.
        Inventory.ArtRespawnTime = 198;
        Do("click [Quit1]", "click [InvBut]", "drag EquipmentBackpack9 EquipmentDetector", "click [Quit1]", "click [CompleteMove]", "wait 60");
        string artefact = Data.Points[3].Cache[0].NameSubject;
        Assert.NotEqual("None", artefact);
        // Taking the artefact moves it from the anomaly's Cache[0] into backpack slot 1 and leaves
        // the cache entry as None.
        Do("tap -10x-1y", "tap Болото радиоактивных отходов", "tap Исследовать аномалию", "drag DC0 EquipmentBackpack1", "click [Quit1]", "click [Quit1]");
        Assert.Equal(artefact, Hero.CharBackpack[1].NameSubject);
        Assert.Equal("None", Data.Points[3].Cache[0].NameSubject);
        NoErrors();
    }
}
