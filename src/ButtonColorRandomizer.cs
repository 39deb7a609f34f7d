/*
 * Recolors the button on the same object with random normal and selected colors on each click,
 * adding the listener in Awake and removing it in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonColorRandomizer : MonoBehaviour
{
    private Button button;

    private void Awake()
    {
        button = GetComponent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(RandomButtonColor);
        }
    }

    private void OnDestroy()
    {
        if (button != null)
        {
            button.onClick.RemoveListener(RandomButtonColor);
        }
    }

    private void RandomButtonColor()
    {
        // ColorBlock is a struct, so this is a copy and the edits apply only once it is assigned
        // back.
        ColorBlock colorBlock = button.colors;

        colorBlock.normalColor = Random.ColorHSV();
        colorBlock.selectedColor = Random.ColorHSV();

        button.colors = colorBlock;
    }
}
