/*
 * Keeps the player's fish-buck balance in one registered object and in PlayerPrefs. On first wake
 * it loads the saved balance. When none is saved, it seeds the balance with the level unlock cost
 * times the count stored for the buy-all-locations achievement, times three. Every change through
 * AddSomeMoney is written back at once.
 */
using System;
using UnityEngine;

public class Burse : MonoBehaviour
{
    #region Do not remove, this for dynamic enum pars
    public enum FishBucks
    {
        smallpack = 5,
        usualpack = 12,
        bigpack = 20
    }
    #endregion

    [SerializeField]
    private int fishBucks;
    private static Burse burse;

    private void Awake()
    {
        if(burse != null)
        {
            DestroyImmediate(gameObject);
            return;
        }
        burse = this;

        string data = PlayerPrefs.GetString(Constants.BURSE);
        if (string.IsNullOrEmpty(data))
        {
            Constants constants = Constants.instance;
            int numBaughtCountries = PlayerPrefs.GetInt(Constants.ACHIEVEMENTS_CONTROLLER + AchievementsController.Achievement.buyAllLocations, 0);
            int costTotak = constants.defaultLevelUnlockCost * numBaughtCountries;
            // With an unlock cost of 100 and a stored count of 2, costTotak is 200 and the
            // starting balance is 600. A count of 0 gives 0.
            fishBucks = costTotak * 3;
            save(fishBucks);
        }
        else
        {
            // Only the field before the first separator is read. A plain number also parses, and
            // save writes exactly that.
            string[] unpackedData = data.Split(new char[] { Constants.seporator[0] }, StringSplitOptions.RemoveEmptyEntries);
            fishBucks = Convert.ToInt32(unpackedData[0]);
        }
    }

    private void OnDestroy()
    {
        if (burse == this) burse = null;
    }

    public void AddSomeMoney(int money)
    {
        fishBucks += money;
        save(fishBucks);
    }

    private void save(int fishBucks)
    {
        PlayerPrefs.SetString(Constants.BURSE, fishBucks.ToString());
        PlayerPrefs.Save();
    }
}
