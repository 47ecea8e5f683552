/*
 * Shows the values of two TextMeshPro dropdowns, or an error message when the placeholder dropdown
 * has no selection.
 */
using TMPro;
using UnityEngine;

public class DropdownSample : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI text;
    [SerializeField] private TMP_Dropdown dropdownWithoutPlaceholder;
    [SerializeField] private TMP_Dropdown dropdownWithPlaceholder;

    public void OnButtonClick()
    {
        // Only the placeholder dropdown is checked. Its value is -1 when no option is chosen.
        text.text = dropdownWithPlaceholder.value > -1 ?
            "Selected values:\n" + dropdownWithoutPlaceholder.value.ToString() + " - " + dropdownWithPlaceholder.value.ToString() :
            "Error: Please make a selection";
    }
}
