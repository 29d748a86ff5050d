/*
 * Builds a new game and checks its default save: it must contain a record for every concrete
 * ConstructorPoints class, and the hero must start controlled on Kordon at -7x-4y.
 */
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
            // Point records have an empty _nameCharac and must match the point's own map and name.
            Assert.Contains(records, r => r._nameCharac == "" && r._curMap == p.CurMap && r._nameU == p.namePoint);
        }
        var hero = records.Single(r => r._curMap == "Kordon" && r._nameCharac == "Странник");
        Assert.True(hero._controlGamer);
        Assert.Equal("-7x-4y", hero._curGexCharName);
        // Each character record must be the only one with its map and name.
        Assert.All(records.Where(r => r._nameCharac != ""), r => Assert.Single(records, o => o._curMap == r._curMap && o._nameU == r._nameU));
    }
}
