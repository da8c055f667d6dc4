/*
 * Checks the shared score board through its public calls, comparing a comma-joined text of its
 * list after each scenario.
 */
using System.Collections.Generic;
using Xunit;

// The manager is one per process: keep tests in this class.
public class EnemyScoreManagerTests
{
    private EnemyScoreManager board = EnemyScoreManager.GetInstance();

    public EnemyScoreManagerTests()
    {
        // xUnit makes a new instance per test, so every test starts from an empty board.
        board.ClearEnemys();
    }

    private string Board()
    {
        List<string> lines = new List<string>();
        foreach (EnemyScoreManager.EnemyScoreInfo info in board.GetScoreList())
        {
            lines.Add(info.id + " " + info.name + " " + info.score);
        }
        return string.Join(",", lines);
    }

    [Fact]
    public void InsertedEnemiesStandAtZeroInOrder()
    {
        board.InsertEnemy(1, "Orc");
        board.InsertEnemy(2, "Bat");
        Assert.Equal("1 Orc 0,2 Bat 0", Board());
    }

    [Fact]
    public void ScoresRankHighestFirst()
    {
        board.InsertEnemy(1, "Orc");
        board.InsertEnemy(1, "Elf");
        board.InsertEnemy(2, "Bat");
        board.UpdateEnemyScore(1, 9);
        board.UpdateEnemyScore(2, 50);
        // Per the expected text, unknown id 7 adds nothing, and id 1 scores Orc only, leaving Elf
        // at 0.
        board.UpdateEnemyScore(7, 5);
        Assert.Equal("2 Bat 50,1 Orc 9,1 Elf 0", Board());
    }

    [Fact]
    public void ClearEmptiesTheLiveList()
    {
        List<EnemyScoreManager.EnemyScoreInfo> list = board.GetScoreList();
        board.InsertEnemy(1, "Orc");
        board.ClearEnemys();
        // Asserting that the earlier-fetched list is empty requires the board to return its live
        // list, not a copy.
        Assert.Empty(list);
    }
}
