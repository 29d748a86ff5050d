using System.Linq;
using Xunit;

public class BuildTests
{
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
