/*
 * Drives a four-slot level-select screen from the static Level.LevelCount, which Update reads
 * again on every frame and turns into lock, button and flag visibility. The four button handlers
 * write LevelCount and store it in PlayerPrefs, so a press shows on screen at the next Update
 * rather than at once. Values 5 to 9 also overwrite shared static damage and strength fields on
 * HealthPlayerJS, HealthEnemyJS and PlayerPressUP on every frame, and 10 switches scenes. Any
 * value outside 0 to 10 matches no branch, so the objects and static fields keep whatever state
 * they last had.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Shows a lock, or a button and flag, for four level slots, and for LevelCount 5 to 9 also sets
/// the damage values and strength for that level.
/// </summary>
public class changeLOCKlevel : MonoBehaviour
{
    /// <summary>
    /// Each slot is three objects. In every branch a slot shows either its lock alone or its button
    /// and flag together, never both.
    /// </summary>
    public GameObject canvaslock1_1;
    public GameObject canvasbtn1_2;
    public GameObject canvasflag1_3;

    public GameObject canvaslock2_1;
    public GameObject canvasbtn2_2;
    public GameObject canvasflag2_3;

    public GameObject canvaslock3_1;
    public GameObject canvasbtn3_2;
    public GameObject canvasflag3_3;

    public GameObject canvaslock4_1;
    public GameObject canvasbtn4_2;
    public GameObject canvasflag4_3;
    public Text PutVuru;
    /// <summary>
    /// All four slots start locked until Update reads Level.LevelCount.
    /// </summary>
    public void Start()
    {
        
        // If LevelCount starts outside 0 to 10, Update changes nothing, so this all-locked state
        // is what stays on screen.
        canvaslock1_1.SetActive(true);
        canvasbtn1_2.SetActive(false);
        canvasflag1_3.SetActive(false);

        canvaslock2_1.SetActive(true);
        canvasbtn2_2.SetActive(false);
        canvasflag2_3.SetActive(false);

        canvaslock3_1.SetActive(true);
        canvasbtn3_2.SetActive(false);
        canvasflag3_3.SetActive(false);

        canvaslock4_1.SetActive(true);
        canvasbtn4_2.SetActive(false);
        canvasflag4_3.SetActive(false);
    }

    // Update is called once per frame
    public void Update()
    {
        
        // 0 locks every slot; each higher value from 1 to 4 opens one more slot, in order.
        if(Level.LevelCount == 0)
        {
            canvaslock1_1.SetActive(true);
            canvasbtn1_2.SetActive(false);
            canvasflag1_3.SetActive(false);

            canvaslock2_1.SetActive(true);
            canvasbtn2_2.SetActive(false);
            canvasflag2_3.SetActive(false);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false);
        }
        // The checks are separate ifs, not else-ifs. Update never changes LevelCount, so at most
        // one of them matches per frame. For example, LevelCount 2 shows buttons and flags on
        // slots 1 and 2 and keeps slots 3 and 4 locked.
        if(Level.LevelCount == 1)
        {
           canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(true);
            canvasbtn2_2.SetActive(false);
            canvasflag2_3.SetActive(false);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false); 
        }
        if(Level.LevelCount == 2)
        {
           canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false); 
        }

        if(Level.LevelCount == 3)
        {
           canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(false);
            canvasbtn3_2.SetActive(true);
            canvasflag3_3.SetActive(true);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false); 
        }
        if(Level.LevelCount == 4)
        {
           canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(false);
            canvasbtn3_2.SetActive(true);
            canvasflag3_3.SetActive(true);

            canvaslock4_1.SetActive(false);
            canvasbtn4_2.SetActive(true);
            canvasflag4_3.SetActive(true); 
        }
        // From 5 the unlock pattern starts again at all locked, and each branch also writes the
        // per-level damage values every frame.
        if(Level.LevelCount == 5)
        {
            // LevelCount 5 shows the same slots as LevelCount 0, and each value from 6 to 9
            // matches the value five lower. So the number of open slots is LevelCount minus 5: for
            // example, 8 opens slots 1 to 3.
            canvaslock1_1.SetActive(true);
            canvasbtn1_2.SetActive(false);
            canvasflag1_3.SetActive(false);

            canvaslock2_1.SetActive(true);
            canvasbtn2_2.SetActive(false);
            canvasflag2_3.SetActive(false);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false);

            // The player-side losses stay small (2 to 4) while the enemy-side losses rise from 6
            // to 10 over levels 5 to 9.
            HealthPlayerJS.HeadLLoss = 2;
            // These statics are written only in branches 5 to 9. Dropping back to a value from 0
            // to 4 leaves the last written numbers in place instead of resetting them.
            HealthPlayerJS.HeadRLoss = 2;
            HealthPlayerJS.BellyDLoss = 2;
            HealthPlayerJS.BellyULoss = 3;
            // Over levels 5 to 9 the four enemy-side values total 28, 30, 32, 34 and 36. Each step
            // adds 1 to one head value and 1 to one belly value, alternating between the L/D pair
            // and the R/U pair.
            HealthEnemyJS.P_HeadLLoss = 8;
            HealthEnemyJS.P_HeadRLoss = 8;
            
            HealthEnemyJS.P_BellyDLoss = 6;
            HealthEnemyJS.P_BellyULoss = 6;
            // Strength alternates between 53 and 55 rather than rising with the level.
            PlayerPressUP.Strength = 53;
        }

        if(Level.LevelCount == 6)
        {
           // Six opens only slot 1, the same as LevelCount 1.
           canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(true);
            canvasbtn2_2.SetActive(false);
            canvasflag2_3.SetActive(false);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false);

            // Both head losses stay at 2 for every level from 5 to 9. Only the belly values change
            // here: 3 and 4 at this level.
            HealthPlayerJS.HeadLLoss = 2;
            HealthPlayerJS.HeadRLoss = 2;
            HealthPlayerJS.BellyDLoss = 3;
            HealthPlayerJS.BellyULoss = 4;
            // Compared with level 5, HeadL goes from 8 to 9 and BellyD from 6 to 7, while HeadR
            // and BellyU stay put.
            HealthEnemyJS.P_HeadLLoss = 9;
            HealthEnemyJS.P_HeadRLoss = 8;
            
            HealthEnemyJS.P_BellyDLoss = 7;
            HealthEnemyJS.P_BellyULoss = 6;
            PlayerPressUP.Strength = 55;
        }

        if(Level.LevelCount == 7)
        {
            canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(true);
            canvasbtn3_2.SetActive(false);
            canvasflag3_3.SetActive(false);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false);

            // BellyULoss falls to 2 here after 4 at level 6, so the player-side values do not rise
            // steadily with the level.
            HealthPlayerJS.HeadLLoss = 2;
            HealthPlayerJS.HeadRLoss = 2;
            HealthPlayerJS.BellyDLoss = 3;
            HealthPlayerJS.BellyULoss = 2;
            // Compared with level 6, the other pair rises: HeadR goes from 8 to 9 and BellyU from
            // 6 to 7.
            HealthEnemyJS.P_HeadLLoss = 9;
            HealthEnemyJS.P_HeadRLoss = 9;
            
            HealthEnemyJS.P_BellyDLoss = 7;
            HealthEnemyJS.P_BellyULoss = 7;
            PlayerPressUP.Strength = 53;
        }

        if(Level.LevelCount == 8)
        {
            canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(false);
            canvasbtn3_2.SetActive(true);
            canvasflag3_3.SetActive(true);

            canvaslock4_1.SetActive(true);
            canvasbtn4_2.SetActive(false);
            canvasflag4_3.SetActive(false);

            HealthPlayerJS.HeadLLoss = 2;
            HealthPlayerJS.HeadRLoss = 2;
            HealthPlayerJS.BellyDLoss = 3;
            HealthPlayerJS.BellyULoss = 3;
            // HeadL reaches 10 first. HeadR follows at level 9, where the four enemy-side values
            // become 10, 10, 8 and 8.
            HealthEnemyJS.P_HeadLLoss = 10;
            HealthEnemyJS.P_HeadRLoss = 9;
            
            HealthEnemyJS.P_BellyDLoss = 8;
            HealthEnemyJS.P_BellyULoss = 7;
            PlayerPressUP.Strength = 55;
        }

        if(Level.LevelCount == 9)
        {
            canvaslock1_1.SetActive(false);
            canvasbtn1_2.SetActive(true);
            canvasflag1_3.SetActive(true);

            canvaslock2_1.SetActive(false);
            canvasbtn2_2.SetActive(true);
            canvasflag2_3.SetActive(true);

            canvaslock3_1.SetActive(false);
            canvasbtn3_2.SetActive(true);
            canvasflag3_3.SetActive(true);

            canvaslock4_1.SetActive(false);
            canvasbtn4_2.SetActive(true);
            canvasflag4_3.SetActive(true);

            // Levels 8 and 9 share the same player-side values (2, 2, 3, 3). Only the enemy-side
            // values and Strength differ between them.
            HealthPlayerJS.HeadLLoss = 2;
            HealthPlayerJS.HeadRLoss = 2;
            HealthPlayerJS.BellyDLoss = 3;
            HealthPlayerJS.BellyULoss = 3;
            HealthEnemyJS.P_HeadLLoss = 10;
            HealthEnemyJS.P_HeadRLoss = 10;
            
            HealthEnemyJS.P_BellyDLoss = 8;
            HealthEnemyJS.P_BellyULoss = 8;
            PlayerPressUP.Strength = 53;
        }
        
        // At 10 the scene named "box5" is loaded if it is not already the current one.
        if(Level.LevelCount == 10)
        {
            
               // LevelCount stays at 10 after the load. Without the scene-name test, any copy of
               // this component in box5 would call LoadLevel on every frame and keep reloading
               // that scene.
               if (Application.loadedLevelName != "box5")Application.LoadLevel ("box5");
        }
    }

    /// <summary>
    /// Each button picks a level and saves it under "LEVEL", so the choice survives a restart.
    /// </summary>
    public void Btn_LOCK1()
    {
        // The buttons only ever set values from 1 to 4, so none of them reaches the damage
        // branches or the box5 load. Choosing a lower slot relocks the ones above it: with
        // LevelCount 3, pressing this button leaves only slot 1 open at the next frame.
        Level.LevelCount = 1;
        
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    /// <summary>
    /// Sets two open slots whatever the previous value was, including values from 5 to 9. Any
    /// damage values already written by those branches remain.
    /// </summary>
    public void Btn_LOCK2()
    {
        Level.LevelCount = 2;
        
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    public void Btn_LOCK3()
    {
        Level.LevelCount = 3;
        
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }

    /// <summary>
    /// Four is the highest value a button can set, and it opens all four slots.
    /// </summary>
    public void Btn_LOCK4()
    {
        Level.LevelCount = 4;
        
        PlayerPrefs.SetInt("LEVEL",Level.LevelCount);
    }
}
