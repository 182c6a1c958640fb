using UnityEngine;

/* 
 * Level-Start - remove speargun from speargun box, pause game until countdown ends
 * Parameters: speargun - spearthruster component for current game
 */
public class SpeargunDecorator : GamePauseDecorator
{
    public Speargun speargun;

    //remove speargun from box (because phisics do not work with pause)
    protected override void Job(MenuController mc)
    {
        // Enabling the prefab takes the speargun out of its box before the base pause takes
        // effect.
        speargun.prefab.SetActive(true);
    }
}
