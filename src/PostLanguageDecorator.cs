using UnityEngine;

/* 
 * Level-Objectives-DrawData_Fish - set translation to every gameobject
 * Parameters: parent - controller where all translate items are
 *             newParent - controller where copys of translate items are
 */
public class PostLanguageDecorator : Decorator
{
    public MenuController parent;//main controller that stores all objects needed to be changed
    public MenuController newParent;//copy of perent that storaes gameobjects needed to fill with translations
    
    //for every gameobject from parent search copy and fill with translation
    protected override void Job(MenuController mc)
    {
        // Nested loops cost parent items times newParent items; LangChanged runs once for every
        // matching pair found.
        foreach (GOLocalization _gOL in parent.GetComponentsInChildren<GOLocalization>())
            foreach (LocalizationData _lData in newParent.GetComponentsInChildren<LocalizationData>())
                if (_lData.GetInstanceID() == _gOL.localData.GetInstanceID())
                    _gOL.localData.LangChanged();
    }
}
