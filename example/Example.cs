/*
 * Applies each argument to the shared board in order, then prints each entry's id, name and score.
 */
#:project ../src/EnemyScoreManager.csproj
EnemyScoreManager board = EnemyScoreManager.GetInstance();
foreach (string arg in args)
{
    // The limit of two parts keeps later colons in the name, so 3:a:b inserts id 3 named a:b.
    string[] part = arg.Split(arg.Contains(':') ? ':' : '=', 2);
    if (arg == "clear")
    {
        board.ClearEnemys();
    }
    else if (arg.Contains(':'))
    {
        board.InsertEnemy(int.Parse(part[0]), part[1]);
    }
    else
    {
        board.UpdateEnemyScore(int.Parse(part[0]), int.Parse(part[1]));
    }
}
foreach (EnemyScoreManager.EnemyScoreInfo info in board.GetScoreList())
{
    Console.WriteLine(info.id + " " + info.name + " " + info.score);
}
