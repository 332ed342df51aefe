#!/usr/bin/env dotnet
#:package xunit.v3@3.2.2
#:property PublishAot=false
#:include src/UI_Manager.cs
#:include stubs/UnityEngine.cs
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests UI_Manager against the Unity stub: each button's component list holds the fields below, so
/// assertions read those same instances after the handlers run.
/// </summary>
public class UI_ManagerTests {
    /// <summary>
    /// xUnit creates a new class instance for each test, so these start fresh every time.
    /// </summary>
    RectTransform rect = new();
    Image image = new(), child = new();
    UI_Manager Button() => new() { components = [rect, image, child] };

    [Fact]
    public void PressDarkensAndGrowsReleaseRestores() {
        var button = Button();
        button.ButtonPress();
        Assert.Equal(new Vector2(1.2f, 1.2f), rect.localScale);
        Assert.Equal(new Color(0.75f, 0.75f, 0.75f, 0.75f), image.color);
        button.ButtonRelease();
        Assert.Equal(new Vector2(1, 1), rect.localScale);
        // Record equality requires opaque white and raycastTarget back on.
        Assert.Equal(new Image(), image);
    }

    [Fact]
    public void SetInputSwitchesEveryImage() {
        Button().SetInput(false);
        Assert.False(image.raycastTarget || child.raycastTarget);
    }

    [Fact]
    public void ClickCooldownTurnsImagesBackOnAfterDelay() {
        Button().ClickCooldown();
        Assert.False(image.raycastTarget || child.raycastTarget);
        // The sleep must outlast any WaitForSeconds delay the stub coroutine awaits.
        Thread.Sleep(1000);
        Assert.True(image.raycastTarget && child.raycastTarget);
    }
}
