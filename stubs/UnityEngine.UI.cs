// Plain stand-in for Unity's UI: only what src/, its tests and example call.
using System;

namespace UnityEngine.UI;

public struct ColorBlock
{
    public Color normalColor;
    public Color selectedColor;
}

public class UnityEvent
{
    private Action listeners;

    public void AddListener(Action call) => listeners += call;

    public void RemoveListener(Action call) => listeners -= call;

    public void Invoke() => listeners?.Invoke();
}

public class Button : MonoBehaviour
{
    public UnityEvent onClick = new();
    public ColorBlock colors;
}
