/*
 * Checks four scripts: a clicked button recolours until its object gets OnDestroy, a spawner makes
 * one scaled clone turned by mode, turn-off lists beat turn-on lists, and a marker draws a wire
 * sphere only when selected. Each test attaches a script with private fields set by name, then
 * reads state or captured console output.
 */
#:package xunit.v3@3.2.2
#:project ../src/Scripts.csproj
using Experimental;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void ClickRecoloursButtonUntilDestroyed()
    {
        GameObject canvas = new();
        Button button = canvas.AddComponent<Button>();
        canvas.AddComponent<ButtonColorRandomizer>();
        button.onClick.Invoke();
        ColorBlock clicked = button.colors;
        Assert.NotEqual(default, clicked);

        // SendMessage reaches the randomizer's OnDestroy, after which a click must leave the
        // colours unchanged.
        canvas.SendMessage("OnDestroy");
        button.onClick.Invoke();
        Assert.Equal(clicked, button.colors);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void SpawnsScaledChildTurnedByMode(int mode)
    {
        GameObject spawner = new();
        spawner.AddComponent<SpawnRandomPrefabFromSelection>(
            ("prefabs", new List<GameObject> { new("Tree") }), ("useRandomRotation", mode), ("scale", 2f));
        Transform child = spawner.transform.GetChild(0);
        Vector3 angles = child.rotation.eulerAngles;
        Assert.Equal("Tree(Clone)", child.gameObject.name);
        Assert.Equal(new Vector3(2, 2, 2), child.localScale);
        // Compares which Euler axes are non-zero as one tuple: mode 0 leaves all three zero, mode
        // 1 turns only y, mode 2 turns all three, so mode 1 expects (false, true, false).
        Assert.Equal((mode == 2, mode > 0, mode == 2), (angles.x != 0, angles.y != 0, angles.z != 0));
    }

    [Fact]
    public void TurnOffWinsOverTurnOn()
    {
        GameObject onlyOn = new();
        GameObject both = new();
        onlyOn.SetActive(false);
        new GameObject().AddComponent<TurnOnTurnOffOnAwake>(
            ("turnOns", new List<GameObject> { onlyOn, both }), ("turnOffs", new List<GameObject> { both }));
        Assert.True(onlyOn.activeSelf);
        Assert.False(both.activeSelf);
    }

    [Fact]
    public void WireSphereOnlyWhenSelected()
    {
        GameObject marker = new();
        marker.AddComponent<RenderGizmoForEmptyGameObject>(("radius", 3f));
        StringWriter drawn = new();
        // Redirects the console, where the Gizmos class writes each draw as a line, so the drawn
        // output can be searched as text.
        Console.SetOut(drawn);
        marker.SendMessage("OnDrawGizmos");
        Assert.Contains($"ray {default(Vector3)} {new Vector3(0, 3, 0)}", drawn.ToString());
        Assert.DoesNotContain("wire", drawn.ToString());

        marker.SendMessage("OnDrawGizmosSelected");
        // The radius of 3 set through the field must show up in the wire sphere's line.
        Assert.Contains($"wire sphere {default(Vector3)} 3 ", drawn.ToString());
    }
}
