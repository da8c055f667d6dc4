/*
 * Keeps one shared, lazily created list of enemy entries that start at score zero, and re-sorts it
 * from highest to lowest score after each update, so readers see a ranking.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyScoreManager
{
    //a class to store high score
    public class EnemyScoreInfo
    {
        public int id;
        public int score;
        public string name;
    }

    private List<EnemyScoreInfo> EnemyList;

    private static EnemyScoreManager instance;
    private EnemyScoreManager()
    {
        EnemyList = new List<EnemyScoreInfo>();
    }
    public static EnemyScoreManager GetInstance()
    {
        if (instance == null)
        {
            instance = new EnemyScoreManager();
        }
        return instance;
    }

    public void InsertEnemy(int id, string name)
    {
        EnemyScoreInfo info = new EnemyScoreInfo();
        info.id = id;
        info.name = name;
        info.score = 0;
        EnemyList.Add(info);
    }
    /// <summary>
    /// Only the first entry with a matching id changes; an unknown id changes nothing, but the list
    /// is still re-sorted.
    /// </summary>
    public void UpdateEnemyScore( int id, int score)
    {
        for (int i = 0; i < EnemyList.Count; i++)
        {
            EnemyScoreInfo info = EnemyList[i];
            if (id == info.id)
            {
                info.score = score;
                break;
            }
        }
        // Negating CompareTo gives descending order, so scores 3, 7, 5 become 7, 5, 3.
        EnemyList.Sort((EnemyScoreInfo a,EnemyScoreInfo b) => { return -a.score.CompareTo(b.score); });
    }
    public void ClearEnemys()
    {
        EnemyList.Clear();
    }
    public List<EnemyScoreInfo> GetScoreList()
    {
        // Returns the live list, so a caller's changes affect the manager.
        return EnemyList;
    }
}
