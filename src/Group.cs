/*
 * Builds a level group from a prefab under a parent, then names, stretches and numbers it and
 * fixes its grid column count. The prefab must carry Group, RectTransform and GridLayoutGroup
 * components.
 */
using UnityEngine;
using UnityEngine.UI;

public class Group : MonoBehaviour
{

    public static GameObject CreateGroup(GameObject levelsGroupPrefab, Transform groupsParent, int groupIndex, int columnsPerGroup)
    {
        var group = Instantiate(levelsGroupPrefab, Vector3.zero, Quaternion.identity);
        group.transform.SetParent(groupsParent);
        // The name is one-based: a groupIndex of 0 gives Group-1, while Index keeps the zero-based
        // value.
        group.name = "Group-" + CommonUtil.IntToString(groupIndex + 1);
        group.transform.localScale = Vector3.one;
        // Zero offsets make the group's edges match its anchors inside the parent.
        group.GetComponent<RectTransform>().offsetMax = Vector2.zero;
        group.GetComponent<RectTransform>().offsetMin = Vector2.zero;
        group.GetComponent<Group>().Index = groupIndex;
        group.GetComponent<GridLayoutGroup>().constraint = GridLayoutGroup.Constraint.FixedColumnCount;
        group.GetComponent<GridLayoutGroup>().constraintCount = columnsPerGroup;
        return group;
    }

    public int Index;

}
