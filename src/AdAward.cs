/*
 * Adds the configured health, gold, gem and magic amounts to shared static counters when Award is
 * called, capping player health at 100 and refilling enemy health to 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdAward : MonoBehaviour
{
    public Text PutHeathText, PutGoldText, PutGemText, PutMagicText;
    public int HealthAward, GoldAward, GemAward, MagicAward;

    // Use this for initialization
    void Start()
    {
        PutHeathText = GetComponent("Text") as Text;
        PutGoldText = GetComponent("Text") as Text;
        PutGemText = GetComponent("Text") as Text;
        PutMagicText = GetComponent("Text") as Text;
    }

    public void Award()
    {
        HealthEnemyJS.playerHealth += HealthAward;
        // The cap is applied after adding, so 95 plus an award of 20 stores 100.
        if (HealthEnemyJS.playerHealth >= 100)
            HealthEnemyJS.playerHealth = 100;
        GoldpointLVL01.goldCount += GoldAward;
        jemsPointLVL01.jemsCount += GemAward;
        MagicPointLVL01.MagicCount += MagicAward;
        HealthPlayerJS.enemyHealth = 100;
    }
}
