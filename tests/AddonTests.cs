/*
 * Drives the colour pickers, the demo labels, cursor locking and Hull2D through Engine frames and
 * simulated mouse and key input. Results are read from the drawn boxes, the pickers' receivers,
 * the cursor state and the hull output. Clicks are given with y counted from the bottom of the
 * screen, so Screen.height - y is y pixels down from the top, where the GUI areas are measured.
 */
using System.Linq;
using Exploder.Demo;
using Exploder.Utils;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>
/// The colour picker, cursor locking and the convex hull.
/// </summary>
public class AddonTests : SceneTest
{
    [Fact]
    public void PickersTakeTheirReceiversColourAndSetTheColourPressed()
    {
        GameObject cameraObject = new GameObject("Camera");
        Camera camera = cameraObject.AddComponent<Camera>();
        camera.backgroundColor = new Color(0.2f, 0.3f, 0.4f);
        cameraObject.AddComponent<CameraBgColor>();
        ColorPicker cameraPicker = cameraObject.AddComponent<ColorPicker>();
        cameraPicker.drawOrder = 1;

        GameObject cube = new GameObject("Cube");
        Renderer renderer = cube.AddComponent<Renderer>();
        Material shared = new Material(null) { color = new Color(0, 1, 0) };
        renderer.sharedMaterial = shared;
        cube.AddComponent<ObjectColor>();
        ColorPicker cubePicker = cube.AddComponent<ColorPicker>();
        cubePicker.drawOrder = 2;
        cubePicker.area = new Rect(300, 10, 200, 200);
        Engine.Create<DrawGUIOrderColorPicker>();

        Engine.Frame(0.1f);
        // Each picker draws two boxes. The cube's picker (drawOrder 2, x 300) comes ahead of the
        // camera's (x 10), and the second box of each pair carries the receiver's current colour,
        // so boxes[1] is the cube material and boxes[3] the camera background.
        Drawing[] boxes = Engine.Drawn.Where(d => d.Kind == "Box").ToArray();
        Assert.Equal(new float[] { 300, 300, 10, 10 }, boxes.Select(b => b.Rect.x));
        Near(shared.color, boxes[1].Color);
        Near(camera.backgroundColor, boxes[3].Color);

        // Hue across, brightness down: the middle of the top quarter is cyan at 0.75.
        Engine.MouseDown(new Vector2(110, Screen.height - 60));
        Engine.Frame(0.1f);
        Near(new Color(0, 0.75f, 0.75f), camera.backgroundColor);
        // In the cube's area (300, 10, 200, 200), x 350 is a quarter across, hue 0.25 (0.5, 1, 0
        // at full brightness). y 110 is halfway down, brightness 0.5, which gives (0.25, 0.5, 0).
        Engine.MouseDown(new Vector2(350, Screen.height - 110));
        Engine.Frame(0.1f);
        Near(new Color(0.25f, 0.5f, 0), renderer.material.color);
        // The picker writes to renderer.material, so the shared material keeps its green.
        Near(new Color(0, 1, 0), shared.color);
        Engine.Frame(0.1f);
        // On the next frame the cube's colour box shows the new instance colour.
        Near(renderer.material.color, Engine.Drawn.Where(d => d.Kind == "Box").ElementAt(1).Color);

        // A click outside both areas leaves both receivers as they were.
        Engine.MouseDown(new Vector2(700, 100));
        Engine.Frame(0.1f);
        Near(new Color(0, 0.75f, 0.75f), camera.backgroundColor);
        Near(new Color(0.25f, 0.5f, 0), renderer.material.color);
    }

    [Fact]
    public void ParticlePickerTintsTheParticlesAndDrawsItselfAlone()
    {
        GameObject particles = new GameObject("Particles");
        particles.AddComponent<ParticleSystem>();
        particles.AddComponent<Renderer>().material.SetColor("_TintColor", new Color(1, 0, 0));
        particles.AddComponent<PSColor>();
        particles.AddComponent<ColorPicker>();
        Engine.Frame(0.1f);
        // With no DrawGUIOrderColorPicker present, the picker draws on its own, and its second
        // drawing shows the red tint it read from _TintColor.
        Near(new Color(1, 0, 0), Engine.Drawn[1].Color);

        // The top-left corner of the area is hue 0 at full brightness, so red stays red. 100
        // pixels further across is hue 0.5, cyan.
        Engine.MouseDown(new Vector2(10, Screen.height - 10));
        Engine.Frame(0.1f);
        Near(new Color(1, 0, 0), particles.GetComponent<Renderer>().material.GetColor("_TintColor"));
        Engine.MouseDown(new Vector2(110, Screen.height - 10));
        Engine.Frame(0.1f);
        Near(new Color(0, 1, 1), particles.GetComponent<Renderer>().material.GetColor("_TintColor"));
    }

    [Fact]
    public void DemoLabelsStand180PixelsFromTheRightEdge()
    {
        Engine.Create<DemoGUI_ColorPickerDemo>();
        Engine.Frame(0.1f);
        // Both labels sit at x 1100: Screen.width, 1280, less 180.
        Assert.Equal(2, Engine.Drawn.Count);
        Assert.All(Engine.Drawn, d => Assert.Equal(Screen.width - 180, d.Rect.x));
    }

    [Fact]
    public void CursorLocksAndUnlocksOnItsKeys()
    {
        CursorLocking locking = Engine.Create<CursorLocking>();
        locking.LockKey = KeyCode.L;
        locking.UnlockKey = KeyCode.U;
        Engine.Frame(0.1f);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);

        Engine.KeyDown(KeyCode.L);
        Engine.Frame(0.1f);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.False(Cursor.visible);
        // IsLocked lags the lock by one frame: it is still false on the frame the key was read and
        // true on the next.
        Assert.False(CursorLocking.IsLocked);
        Engine.Frame(0.1f);
        Assert.True(CursorLocking.IsLocked);
        Assert.True(locking.LockCursor);

        Engine.KeyDown(KeyCode.U);
        Engine.Frame(0.1f);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        Assert.True(Cursor.visible);
        Assert.False(locking.LockCursor);
    }

    [Fact]
    public void ChainHullGoesCounterclockwiseWithoutInnerOrCollinearPoints()
    {
        Vector2[] points = { new Vector2(2, 2), new Vector2(1, 1), new Vector2(0, 2), new Vector2(1, 0), new Vector2(2, 0), new Vector2(0, 0) };
        Vector2[] hull = Hull2D.ChainHull2D(points);
        // The hull starts from the lowest-left point, runs counterclockwise and repeats the first
        // point at the end. (1, 1) lies inside and (1, 0) lies on the bottom edge, so both are
        // left out.
        Assert.Equal(new[] { new Vector2(0, 0), new Vector2(2, 0), new Vector2(2, 2), new Vector2(0, 2), new Vector2(0, 0) }, hull);
        // ChainHull2D sorts its argument in place, by x and then by y.
        Assert.Equal(new[] { new Vector2(0, 0), new Vector2(0, 2), new Vector2(1, 0), new Vector2(1, 1), new Vector2(2, 0), new Vector2(2, 2) }, points);

        // No points give an empty hull. Two points give a closed path out and back, starting from
        // the smaller one.
        Assert.Empty(Hull2D.ChainHull2D(new Vector2[0]));
        Assert.Equal(new[] { new Vector2(1, 1), new Vector2(3, 1), new Vector2(1, 1) }, Hull2D.ChainHull2D(new[] { new Vector2(3, 1), new Vector2(1, 1) }));
    }
}
