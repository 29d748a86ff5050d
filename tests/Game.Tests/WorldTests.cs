using System.Linq;
using Xunit;

public class WorldTests : GameTest
{
    [Fact]
    public void NewGameWorldHoldsEveryPointClassOnItsMapAndTheHeroOnKordon()
    {
        NewGame();
        var records = NewGameDefault.saveOneMap.charactersAndPionts;
        var pointClasses = typeof(ConstructorPoints).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ConstructorPoints)) && !t.IsAbstract).ToList();
        Assert.True(pointClasses.Count > 100);
        foreach (System.Type t in pointClasses)
        {
            ConstructorPoints p = (ConstructorPoints)System.Activator.CreateInstance(t);
            Assert.Contains(records, r => r._nameCharac == "" && r._curMap == p.CurMap && r._nameU == p.namePoint);
        }
        var hero = records.Single(r => r._curMap == "Kordon" && r._nameCharac == "Странник");
        Assert.True(hero._controlGamer);
        Assert.Equal("-7x-4y", hero._curGexCharName);
        Assert.All(records.Where(r => r._nameCharac != ""), r => Assert.Single(records, o => o._curMap == r._curMap && o._nameU == r._nameU));
    }

    [Fact]
    public void MutantsAndZombiesAreHostileToEveryOtherFaction()
    {
        for (int f = 0; f < 12; f++)
            foreach (int m in new[] { 9, 10 })
                if (f != m)
                {
                    Assert.Equal(0, DataManager.StatusNewGame[m, f]);
                    Assert.Equal(0, DataManager.StatusNewGame[f, m]);
                }
        for (int f = 0; f < 12; f++) Assert.True(DataManager.StatusNewGame[f, f] > 0);
    }
}
