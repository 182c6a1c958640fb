using UnityEngine;

/*
 * Path component
 * Parameters: pathNode - list of path points
 */
//warning: need animation component in pathNode member for every path component
public class ElementPath : MonoBehaviour
{
    public GameObject[] pathNode;
    
    //removes all animation components from pathNodes
    void Awake()
    {
        // The Animation components on the nodes are only markers and are destroyed at startup;
        // null entries are skipped.
        foreach (var node in pathNode)
            if (node != null)
            {
                Animation com = node.GetComponent<Animation>();
                Destroy(com);
            }
    }

    //update drawing of path
    void OnDrawGizmosSelected()
    {
        UpdatePath();
    }

    void UpdatePath()
    {
        foreach (var node in pathNode)
            if (node != null)
                Debug.DrawLine(transform.position, node.transform.position, Color.cyan);
    }
}
