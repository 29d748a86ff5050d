/*
 * Exercises the village dealer's tasks: taking them until none are left, handing them in at
 * [Stock96] for cash and items, story progress on arrival, joining the faction and the screens
 * that open after joining. Most tests start from AtVillage. Standings in DataManager.Status,
 * faction numbers and task entries are set directly to reach a case, then the screens are driven
 * by commands and Data.TaskAll and the hero's cash are checked.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TaskTests : GameTest
{
    /// <summary>New game with the hero on the hex of "Деревня новичков" and its point information open.</summary>
    void AtVillage()
    {
        OnKordon();
        // Unlike InventoryTests, the hero is put on the village hex itself, so no walk or arrival
        // screen comes before [Star].
        Place(0, 81);
        Do("tap -9x-10y", "click [Star]");
    }

    /// <summary>
    /// Each task is reduced to its name, quest item and point, so the list before saving and the
    /// list after loading can be compared element by element.
    /// </summary>
    static string[] Tasks() { return Data.TaskAll.Select(t => t.NameTask + "|" + t.QuestSubject.NameSubject + "|" + t.NamePointTask).ToArray(); }

    [Fact]
    public void TasksTakenUntilNoWorkIsLeftLoadBackFromASave()
    {
        AtVillage();
        Do("click [Use]", "click Достать артефакт", "click Принять");
        Assert.Equal("Достать артефакт|Деревня новичков", Data.TaskAll.Last().NameTask + "|" + Data.TaskAll.Last().NamePointTask);
        // At most six more accepts are made, and the loop stops as soon as the no-work text
        // appears.
        for (int n = 0; n < 6 && !Shows("Работы пока нет"); n++) Do("click Принять");
        Assert.True(Shows("Работы пока нет"));
        // A guide task added by hand is also in the list that must survive the save to slot 1 and
        // the load back.
        Data.TaskAll.Add(new TaskAdditionalGuide3());
        string[] taken = Tasks();
        Do("click [Quit1]", "click [Quit1]", "click [Touls]", "click Сохранить игру", "click Save 1", "click Загрузить игру", "click Load 1", "wait 1");
        Assert.Equal(taken, Tasks());
        NoErrors();
    }

    [Fact]
    public void SupportTaskHandedInPaysMoneyAndTheItemDraggedFromReward()
    {
        AtVillage();
        Do("click [Use]", "click Помощь группировке", "click Принять", "click [Quit1]", "click [Stock96]");
        // Before the bandits are dealt with, the hand-in screen has nothing for the hero.
        Assert.True(Shows("Сейчас для тебя ничего нет."));
        foreach (ConstructorChar bandit in Data.CharacterD.Where(c => c.TypeChInt == 2)) bandit.Life = false;
        // Every character with TypeChInt 2 is now dead; walking away to -9x-9y and back brings the
        // hero to the village again, and each arrival screen is closed with click 1.
        Do("click [Quit1]", "click [Quit1]", "tap -9x-9y", "tap Идти", "wait 3", "click 1", "tap -9x-10y", "tap Идти", "wait 3", "click 1");
        int cash = Data.CharacterD[0].Cash;
        Do("tap -9x-10y", "click [Star]", "click [Stock96]", "click 1", "drag Reward EquipmentBackpack1", "click [Quit1]");
        // Handing in pays 3000, and the Аптечка dragged from Reward lands in backpack slot 1.
        Assert.Equal(cash + 3000, Data.CharacterD[0].Cash);
        Assert.Equal("Аптечка", Data.CharacterD[0].CharBackpack[1].NameSubject);
        Assert.Equal(new[] { "Найти Механика", "Флешка убитого сталкера" }, Data.TaskAll.Select(t => t.NameTask));
        NoErrors();
    }

    [Fact]
    public void StoryAdvancesOnArrivalTrackedTaskMarksItsPointAndASideTaskIsRefused()
    {
        OnKordon();
        Place(0, 101);
        Do("tap -9x-10y", "tap Идти", "wait 3");
        // Arriving at the village advances the story, so the second task becomes Флешка убитого
        // сталкера.
        Assert.Equal("Флешка убитого сталкера", Data.TaskAll[1].NameTask);
        Do("click 1", "tap -9x-10y", "click [Star]", "click [Use]", "click Принять", "click [Quit1]", "click [Quit1]", "click [Tasks0]", "click 2. Флешка");
        // Tracking task 2 puts the task icon on the Дорога на свалку object.
        Assert.Equal(GameObject.Find("Дорога на свалку").transform.position, CharacterMotion.taskIcon.transform.position);
        Do("click 3. ", "click Отказаться", "click [Quit1]");
        // Refusing task 3 leaves the two story tasks.
        Assert.Equal(2, Data.TaskAll.Count);
        NoErrors();
    }

    [Fact]
    public void HeroJoinsTheVillageFactionOnlyAboveStandingTwo()
    {
        AtVillage();
        // A standing of 2 is refused and 3 is accepted, which makes 3 the lowest value that lets
        // the hero join.
        DataManager.Status[1, 0] = 2;
        Do("click [Join96]");
        Assert.True(Shows("Мы еще не можем тебе доверять"));
        DataManager.Status[1, 0] = 3;
        Do("click [Quit1]", "click [Join96]", "click Вступить в группировку: Одиночки");
        Assert.Equal(1, Data.CharacterD[0].TypeChInt);
        Assert.True(Shows("Рад тебя видеть, брат!"));
        Do("click [Quit1]", "click [Quit1]");
        NoErrors();
    }

    [Fact]
    public void JoinedHeroCommandsAFighterThenViewsDiplomacyAndTurnOrder()
    {
        AtVillage();
        Do("click [Join96]", "click Вступить в группировку", "click [Quit1]", "click [Direct]");
        // The last member of faction 1 is chosen, and clicking its unit name must hand it to the
        // player.
        ConstructorChar fighter = Data.CharacterD.Last(c => c.TypeChInt == 1);
        Do("click " + fighter.CharUnits.name);
        Assert.True(fighter.ControlGamer);
        Do("click [Quit1]", "click [Quit1]", "click [Diplomacy]", "click [Bandit64C]");
        Assert.True(Shows("Репутация и описание группировок") && Shows(Data.DescriptionGroups[2]));
        Do("click [Exit64]", "click [queue00]");
        Assert.True(Shows("Персонажи на локации:") && Shows(fighter.NameCharac));
        Do("click [Exit64]");
        NoErrors();
    }

    [Fact]
    public void RationsHandedInArePaidAndTheirFinishedStageLeavesTheLog()
    {
        AtVillage();
        Data.TaskAll.Add(new TaskAdditionalArmFood { NamePointTask = "Деревня новичков", QuestSubject = new Stew() });
        Data.CharacterD[0].CharBackpack[1] = new Stew { Stack = 4 };
        int cash = Data.CharacterD[0].Cash;
        // Four stews are handed in for 300, and the finished task leaves the list, so two tasks
        // remain.
        Do("click [Stock96]", "click 1", "click [Quit1]");
        Assert.Equal(cash + 300, Data.CharacterD[0].Cash);
        Assert.Equal(2, Data.TaskAll.Count);
        NoErrors();
    }

    [Fact]
    public void AKillerTaskTargetsTheSecondEnemyWhenTheFirstHasNoLivingUnit()
    {
        AtVillage();
        // A standing of 5 makes Ликвидатор available, and killing every member of Enemy0 makes the
        // task pick its target from Enemy1.
        DataManager.Status[1, 0] = 5;
        foreach (ConstructorChar bandit in Data.CharacterD.Where(c => c.TypeChInt == Data.Dealers[1].Enemy0)) bandit.Life = false;
        Do("click [Use]", "click Ликвидатор", "click Принять");
        ConstructorChar target = Data.CharacterD[Data.TaskAll.Last().NumberTurgetInData];
        Assert.Equal("Ликвидатор", Data.TaskAll.Last().NameTask);
        Assert.Equal(Data.Dealers[1].Enemy1, target.TypeChInt);
        NoErrors();
    }

    [Fact]
    public void DecoderAndFactionElevenMutantPartReachTheirDeliveredStages()
    {
        OnKordon();
        ConstructorPoints village = Data.Points.First(p => p.namePoint == "Деревня новичков");
        village.ControlInt = 8;
        Data.CharacterD[0].TypeChInt = 8;
        // Giving the village and the hero faction 8 with standing 3 makes the dealer offer the
        // decoder task, which pays 1000 when handed in.
        DataManager.Status[0, 8] = 3;
        Place(0, 81);
        Do("tap -9x-10y", "click [Star]", "click [Use]", "click Принести Декодер", "click Принять");
        Data.CharacterD[0].CharBackpack[1] = Data.TaskAll.Last().QuestSubject;
        int cash = Data.CharacterD[0].Cash;
        Do("click [Quit1]", "click [Stock96]", "click 1", "click [Quit1]");
        Assert.Equal(cash + 1000, Data.CharacterD[0].Cash);
        Assert.Equal(2, Data.TaskAll.Count);
        village.ControlInt = 11;
        Do("click [Star]", "click [Use]", "click Принести часть тела мутанта", "click Принять");
        ConstructorSubject part = Data.TaskAll.Last().QuestSubject;
        Data.CharacterD[0].CharBackpack[1] = part;
        Do("click [Quit1]", "click [Stock96]");
        // After the village switches to faction 11, the mutant-part task pays twice the part's
        // cost.
        Assert.Equal(part.CostSubject * 2, Data.TaskAll.Last().RewardMoney);
        Do("click 1", "click [Quit1]");
        NoErrors();
    }
}
