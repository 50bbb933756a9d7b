/*
 * Plays the game's behaviours alone or in small groups. Input and contacts go in through
 * Engine.MouseDown, MouseUp and Contact, and time through Engine.Frame and Engine.Run; results are
 * read from Rigidbody and line state, active flags, the fruit meters, PlayerPrefs and the ads
 * shown. Many tests are theories over types: they build the behaviour with Create from a Type and
 * read it through reflection with Field and GetFields, so one body covers every level script of a
 * kind. Checks just before and just after a delay pin each timed step to a window, for example 1.9
 * s and 2.0 s for a hit fruit to vanish. BallShoot.BallCount, Ground4.OnlyOnce1 and the Lastic
 * flags are static, so tests set them before the frames that read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using admob;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The throw, the bands, the cameras, the meter and the level ends.
/// </summary>
public class PlayTests : SceneTest
{
    /// <summary>
    /// Every type in the game's assembly, searched by name for the numbered scripts.
    /// </summary>
    static readonly Type[] GameTypes = typeof(Restart).Assembly.GetTypes();

    /// <summary>
    /// Builds a behaviour from a Type on a new object named after that type, for theories that
    /// receive their script as a Type rather than as a type argument.
    /// </summary>
    static MonoBehaviour Create(Type type)
    {
        return (MonoBehaviour)Engine.Wire(new GameObject(type.Name).AddComponent(type));
    }

    [Fact]
    public void ReleaseThrowsTheBallOnceUntilTheNextStage()
    {
        BallShoot shoot = Engine.Create<BallShoot>("Ball");
        Rigidbody ball = shoot.gameObject.AddComponent<Rigidbody>();
        ball.isKinematic = true;
        LineRenderCode bands = Engine.Wire(shoot.gameObject.AddComponent<LineRenderCode>());
        Engine.Frame(0.1f);

        // A press with no release leaves the ball kinematic, so nothing is thrown while dragging.
        Engine.MouseDown(new Vector2(100, 100));
        Engine.Frame(0.1f);
        Assert.True(ball.isKinematic);
        // Dragging from (100, 100) to (60, 70) is a pull of (-40, -30). The ball leaves at (4, 3,
        // 0), the pull reversed and divided by 10.
        Engine.MouseUp(new Vector2(60, 70));
        Engine.Frame(0.1f);
        Engine.Frame(0.1f);
        Assert.False(ball.isKinematic);
        Near(new Vector3(4, 3, 0), ball.velocity);
        // The throw clears BallCount and hides both bands.
        Assert.False(BallShoot.BallCount);
        Assert.False(bands.f1.activeSelf);
        Assert.False(bands.b1.activeSelf);

        // A second pull of (100, 100) leaves the velocity at 0, so no throw happens while
        // BallCount is false.
        ball.velocity = new Vector3(0, 0, 0);
        Engine.MouseDown(new Vector2(100, 100));
        Engine.Frame(0.1f);
        Engine.MouseUp(new Vector2(0, 0));
        Engine.Frame(0.1f);
        Near(new Vector3(0, 0, 0), ball.velocity);

        // A player contact on the next stage sets BallCount again within 4.3 s, and a pull of
        // (-10, 0) then gives (1, 0, 0).
        Ground2 stage = Engine.Create<Ground2>();
        stage.Apple2.AddComponent<Animator>();
        Engine.Frame(0.1f);
        Engine.Contact(stage.gameObject, Tagged("Player"));
        Engine.Run(4.3f);
        Assert.True(BallShoot.BallCount);
        Engine.MouseDown(new Vector2(100, 100));
        Engine.Frame(0.1f);
        Engine.MouseUp(new Vector2(90, 100));
        Engine.Frame(0.1f);
        Near(new Vector3(1, 0, 0), ball.velocity);
    }

    [Fact]
    public void ElasticBandsFollowTheBallAndHideOnceLetGo()
    {
        GameObject ball = new GameObject("Ball");
        ball.transform.position = new Vector3(1, 2, 0);
        LineRenderCode bands = ball.AddComponent<LineRenderCode>();
        LRFixedCode fixedBands = ball.AddComponent<LRFixedCode>();
        // The moving bands take their first point from the anchor's position, here (-1, 0, 0). The
        // fixed bands keep the first point already set on the line, (5, 5, 5).
        Engine.Wire(bands).f.transform.position = new Vector3(-1, 0, 0);
        Engine.Wire(fixedBands).f.SetPosition(0, new Vector3(5, 5, 5));
        // Both flags are set before the first frame, yet the bands are still up two frames later.
        // The setting does not stay in force past that first frame, so the flags are set again
        // below to let go.
        LineRenderCode.Lastic = LRFixedCode.Lastic = true;
        Engine.Frame(0.1f);

        Near(new Vector3(-1, 0, 0), bands.f.GetPosition(0));
        Near(new Vector3(5, 5, 5), fixedBands.f.GetPosition(0));
        ball.transform.position = new Vector3(3, 4, 0);
        Engine.Frame(0.1f);
        // Point 1 of all four lines follows the ball, and every line is drawn on the Foreground
        // layer at order 4.
        foreach (LineRenderer line in new[] { bands.f, bands.b, fixedBands.f, fixedBands.b })
        {
            Near(ball.transform.position, line.GetPosition(1));
            Assert.Equal("Foreground", line.sortingLayerName);
            Assert.Equal(4, line.sortingOrder);
        }
        Assert.True(bands.f1.activeSelf);

        // Each class reads its own flag: setting LineRenderCode's hides only its bands, not the
        // fixed ones.
        LineRenderCode.Lastic = true;
        Engine.Frame(0.1f);
        Assert.False(bands.f1.activeSelf || bands.b1.activeSelf);
        Assert.True(fixedBands.f1.activeSelf);
        LRFixedCode.Lastic = true;
        Engine.Frame(0.1f);
        Assert.False(fixedBands.f1.activeSelf || fixedBands.b1.activeSelf);
    }

    [Theory]
    [InlineData(typeof(FollowTarget))]
    [InlineData(typeof(FollowTargetFruits))]
    public void CameraEasesTowardAMovingTargetNeverBelowItsStart(Type type)
    {
        GameObject camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 0, -10);
        MonoBehaviour follow = (MonoBehaviour)Engine.Wire(camera.AddComponent(type));
        // With easing 0.5 the camera moves halfway to the target each frame.
        type.GetField("easing").SetValue(follow, 0.5f);
        GameObject target = Field<GameObject>(follow, "targetObject");
        Rigidbody body = target.AddComponent<Rigidbody>();
        body.velocity = new Vector3(5, 0, 0);
        target.transform.position = new Vector3(10, 4, 3);

        // From (0, 0, -10) toward (10, 4, 3) the camera reaches (5, 2), and z stays at -10.
        Engine.Frame(0.1f);
        Near(new Vector3(5, 2, -10), camera.transform.position);
        // Halfway toward (-10, -4) would be (-2.5, -1), but neither coordinate goes under the
        // camera's start, so it stops at (0, 0).
        target.transform.position = new Vector3(-10, -4, 0);
        Engine.Frame(0.1f);
        Near(new Vector3(0, 0, -10), camera.transform.position);
        target.transform.position = new Vector3(10, 4, 3);
        Engine.Frame(0.1f);
        Near(new Vector3(5, 2, -10), camera.transform.position);

        // At this low speed the target is dropped in the same frame, and the camera eases back
        // toward its start: halfway from (5, 2) is (2.5, 1).
        body.velocity = new Vector3(0.005f, 0, 0);
        Engine.Frame(0.1f);
        Assert.Null(Field<GameObject>(follow, "targetObject"));
        Near(new Vector3(2.5f, 1, -10), camera.transform.position);
    }

    [Fact]
    public void PathTracesTheFollowedTargetAndClears()
    {
        FollowTarget follower = Engine.Create<FollowTarget>("Camera");
        GameObject target = follower.targetObject;
        target.AddComponent<Rigidbody>().velocity = new Vector3(1, 0, 0);
        target.transform.position = new Vector3(1, 1, 0);
        GameObject pathObject = new GameObject("Path");
        LineRenderer path = pathObject.AddComponent<LineRenderer>();
        PathLineMaker maker = pathObject.AddComponent<PathLineMaker>();
        maker.follower = follower.gameObject;

        // The first frame turns the line on with one point at the target.
        Engine.Frame(0.1f);
        Assert.True(path.enabled);
        Assert.Equal(1, path.positionCount);
        // A move of 0.05 adds no point. A move of 0.2 from the last point adds one at the new
        // place.
        target.transform.position = new Vector3(1.05f, 1, 0);
        Engine.Frame(0.1f);
        Assert.Equal(1, path.positionCount);
        target.transform.position = new Vector3(1.2f, 1, 0);
        Engine.Frame(0.1f);
        Assert.Equal(2, path.positionCount);
        Near(new Vector3(1.2f, 1, 0), path.GetPosition(1));

        // Clear switches the line off at once. The next frame starts again with a single point
        // where the target now is.
        maker.Clear();
        Assert.False(path.enabled);
        target.transform.position = new Vector3(2, 1, 0);
        Engine.Frame(0.1f);
        Assert.Equal(1, path.positionCount);
        Near(new Vector3(2, 1, 0), path.GetPosition(0));
    }

    [Theory]
    [InlineData(typeof(Level7Ground), "Orange", 0.4f)]
    [InlineData(typeof(Level7Ground2), "PineApple", 0.4f)]
    [InlineData(typeof(Level8Ground), "WMelon", 0.4f)]
    [InlineData(typeof(Level8Ground2), "YWMelon", 0.4f)]
    [InlineData(typeof(Level9Ground), "PineApple", 0.4f)]
    [InlineData(typeof(Level9Ground2), "Coconut", 0.4f)]
    [InlineData(typeof(Level10Ground), "Orange", 0.4f)]
    [InlineData(typeof(Level10Ground2), "WMelon", 0.4f)]
    [InlineData(typeof(Level12Ground), "Bangon", 0.4f)]
    [InlineData(typeof(Level12Ground2), "Coconut", 0.4f)]
    [InlineData(typeof(Level13Ground), "Orange", 0.2f)]
    [InlineData(typeof(Level13Ground2), "PineApple", 0.4f)]
    [InlineData(typeof(Level13Ground3), "Bangon", 0.2f)]
    [InlineData(typeof(Level14Ground), "Coconut", 0.3f)]
    [InlineData(typeof(Level14Ground2), "WMelon", 0.3f)]
    [InlineData(typeof(Level14Ground3), "YWMelon", 0.2f)]
    [InlineData(typeof(Level21Ground), "Orange", 0.4f)]
    [InlineData(typeof(Level21Ground2), "PineApple", 0.2f)]
    [InlineData(typeof(Level21Ground3), "WMelon", 0.2f)]
    [InlineData(typeof(Level22Ground3), "PineApple", 0.2f)]
    [InlineData(typeof(Level23Ground), "Bangon", 0.2f)]
    [InlineData(typeof(Level24Ground), "PineApple", 0.2f)]
    [InlineData(typeof(Level25Ground), "Coconut", 0.2f)]
    [InlineData(typeof(Level26Ground), "WMelon", 0.2f)]
    [InlineData(typeof(Level27Bangan), "Bangon", 0.2f)]
    [InlineData(typeof(Level27Coconut), "Coconut", 0.2f)]
    [InlineData(typeof(Level27Orange), "Orange", 0.2f)]
    [InlineData(typeof(Level27WMellon), "WMelon", 0.2f)]
    [InlineData(typeof(Level27YWMellon), "YWMelon", 0.2f)]
    [InlineData(typeof(Level28PineApple), "PineApple", 0.2f)]
    [InlineData(typeof(Level46BanganGround), "Bangon", 0.1f)]
    [InlineData(typeof(Level46CoconutGround), "Coconut", 0.2f)]
    [InlineData(typeof(Level46OrangeGround), "Orange", 0.1f)]
    [InlineData(typeof(Level46PineAppletGround), "PineApple", 0.2f)]
    [InlineData(typeof(Level46PineWMelonGround), "WMelon", 0.2f)]
    [InlineData(typeof(Level46PineYMelonGround), "YWMelon", 0.2f)]
    public void FruitHitFillsTheMeterOnceAndCrashes(Type type, string tag, float step)
    {
        MonoBehaviour ground = Create(type);
        // Single fails unless the type has exactly one GameObject field whose name ends in Crash
        // and exactly one other, the fruit.
        GameObject[] pieces = type.GetFields().Where(f => f.FieldType == typeof(GameObject))
            .Select(f => (GameObject)f.GetValue(ground)).ToArray();
        GameObject fruit = pieces.Single(p => !p.name.EndsWith("Crash"));
        GameObject crash = pieces.Single(p => p.name.EndsWith("Crash"));
        Behaviour[] moving = { fruit.AddComponent<Animation>(), fruit.AddComponent<Animator>() };
        Behaviour[] crashing = { crash.AddComponent<Animation>(), crash.AddComponent<Animator>() };
        // The crash animations start off, so the test can see the hit switch them on.
        foreach (Behaviour animation in crashing)
        {
            animation.enabled = false;
        }
        Rigidbody body = fruit.AddComponent<Rigidbody>();
        Image meter = Field<Image>(ground, "fruit");
        meter.fillAmount = 0;
        Engine.Frame(0);

        // A fruit with another tag changes nothing: Coconut for the Orange grounds, Orange for the
        // rest.
        Engine.Contact(ground.gameObject, Tagged(tag == "Orange" ? "Coconut" : "Orange"));
        Assert.Equal(0, meter.fillAmount);
        Assert.False(body.isKinematic);

        // Two hits of the right fruit raise the meter by only one step. They also stop the fruit's
        // animation, start the crash animation and make the body kinematic.
        Engine.Contact(ground.gameObject, Tagged(tag));
        Engine.Contact(ground.gameObject, Tagged(tag));
        Assert.Equal(step, meter.fillAmount);
        Assert.Contains(moving, a => !a.enabled);
        Assert.Contains(crashing, a => a.enabled);
        Assert.True(body.isKinematic);
        // The fruit is hidden between 1.9 s and 2.0 s after the hit.
        Engine.Run(1.9f);
        Assert.True(fruit.activeSelf);
        Engine.Run(0.1f);
        Assert.False(fruit.activeSelf);
    }

    /// <summary>
    /// Counters 7 to 53, each with the fill that completes it: 0.8 for 7 to 21 and 27 to 37, and 1
    /// for the rest. For example, CounterFruit22 needs 1 and CounterFruit30 needs 0.8.
    /// </summary>
    public static IEnumerable<object[]> Counters()
    {
        return Enumerable.Range(7, 47).Select(n => new object[] { n, n <= 21 || (n >= 27 && n <= 37) ? 0.8f : 1f });
    }

    [Theory]
    [MemberData(nameof(Counters))]
    public void FullMeterCompletesTheLevelAndUnlocksTheNext(int number, float target)
    {
        MonoBehaviour counter = Create(GameTypes.Single(t => t.Name == "CounterFruit" + number));
        Image meter = Field<Image>(counter, "fruit");
        GameObject complete = Field<GameObject>(counter, "LevelComplete");
        complete.SetActive(false);
        meter.fillAmount = 0.5f;
        Ground4.OnlyOnce1 = true;
        Engine.Frame(0);
        // Start empties the meter from the 0.5 set above.
        Assert.Equal(0, meter.fillAmount);

        // For the counters that need a full meter, 0.8 must not end the level yet, and G stays on.
        if (target == 1)
        {
            meter.fillAmount = 0.8f;
            Engine.Frame(0.1f);
            Assert.True(Field<GameObject>(counter, "G").activeSelf);
        }
        meter.fillAmount = target;
        Engine.Frame(0.1f);
        Assert.False(Ground4.OnlyOnce1);
        // Completion clears Ground4.OnlyOnce1 and stores 1 under the lock three below the
        // counter's number: CounterFruit7 stores Lock4, CounterFruit53 stores Lock50.
        Assert.Equal(1, PlayerPrefs.GetInt("Lock" + (number - 3)));
        Assert.False(Field<GameObject>(counter, "Apples").activeSelf);
        Assert.False(Field<GameObject>(counter, "G").activeSelf);
        // The complete panel appears between 2.9 s and 3.9 s, together with a medium rectangle
        // banner and one interstitial.
        Engine.Run(2.9f);
        Assert.False(complete.activeSelf);
        Engine.Run(1);
        Assert.True(complete.activeSelf);
        Assert.Same(AdSize.MediumRectangle, Banner().size);
        Assert.Equal(new[] { "StartApp" }, Shown());
        // The meter stays at the target, yet the level completes once: the panel, once closed,
        // stays closed.
        complete.SetActive(false);
        Engine.Run(4);
        Assert.False(complete.activeSelf);
        // A new counter of the same type, filled after start, tries the providers in this order.
        AssertChain(() =>
        {
            MonoBehaviour fresh = Create(counter.GetType());
            Engine.Frame(0);
            Field<Image>(fresh, "fruit").fillAmount = target;
            Engine.Run(3.1f);
        }, "UnityAds", "Vungle", "Heyzap", "AdMob", "StartApp");
    }

    [Fact]
    public void MeterStopsAtFullSoOverflowingHitsStillCompleteALevel()
    {
        CounterFruit22 counter = Engine.Create<CounterFruit22>();
        counter.LevelComplete.SetActive(false);
        (Type type, string tag)[] hits = { (typeof(Level7Ground), "Orange"), (typeof(Level7Ground2), "PineApple"), (typeof(Level10Ground), "Orange") };
        List<GameObject> grounds = new List<GameObject>();
        foreach ((Type type, string tag) in hits)
        {
            MonoBehaviour ground = Create(type);
            // Each ground's meter field is pointed at the counter's meter, so all three hits fill
            // the same meter.
            type.GetField("fruit").SetValue(ground, counter.fruit);
            foreach (GameObject piece in type.GetFields().Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(ground)))
            {
                piece.AddComponent<Animation>();
                piece.AddComponent<Animator>();
                piece.AddComponent<Rigidbody>();
            }
            grounds.Add(ground.gameObject);
        }
        Engine.Frame(0);
        // Orange and PineApple on the two Level7 grounds add 0.4 each, and Orange on Level10 adds
        // another 0.4: 1.2 in all.
        for (int i = 0; i < hits.Length; i++)
        {
            Engine.Contact(grounds[i], Tagged(hits[i].tag));
        }
        // The Image clamps the fill to 1, which is exactly CounterFruit22's target, so the
        // overflow still completes the level within 3.1 s.
        Assert.Equal(1f, counter.fruit.fillAmount);
        Engine.Run(3.1f);
        Assert.True(counter.LevelComplete.activeSelf);

        // CounterFruits completes at 0.8 with the panel alone: no unlock, no banner, no ad.
        Fresh();
        CounterFruits alone = Engine.Create<CounterFruits>();
        alone.LevelComplete.SetActive(false);
        Ground4.OnlyOnce1 = true;
        Engine.Frame(0);
        alone.fruit.fillAmount = 0.8f;
        Engine.Run(3.1f);
        Assert.True(alone.LevelComplete.activeSelf);
        alone.LevelComplete.SetActive(false);
        Engine.Run(4);
        Assert.False(alone.LevelComplete.activeSelf);
        Assert.False(alone.G.activeSelf);
        Assert.True(Ground4.OnlyOnce1);
        Assert.Empty(Shown());
        Assert.Null(Banner());
    }

    [Theory]
    [InlineData(typeof(Level1Ground), false)]
    [InlineData(typeof(Level3Ground), true)]
    [InlineData(typeof(Level6Ground), true)]
    public void BirdHitEndsTheLevelWithTheRatePanelUntilRated(Type type, bool nativeBanner)
    {
        // The test runs once with RS 0 and once with RS 1, starting fresh each time.
        foreach (int rated in new[] { 0, 1 })
        {
            Fresh();
            PlayerPrefs.SetInt("RS", rated);
            MonoBehaviour ground = Create(type);
            GameObject melon = Field<GameObject>(ground, "WaterMellon");
            Behaviour[] moving = { melon.AddComponent<Animation>(), melon.AddComponent<Animator>() };
            melon.AddComponent<Rigidbody>();
            Field<GameObject>(ground, "WaterMellonCrash").AddComponent<Animator>();
            GameObject rate = Field<GameObject>(ground, "Rateus");
            GameObject complete = Field<GameObject>(ground, "LevelComplete");
            rate.SetActive(false);
            complete.SetActive(false);
            Engine.Frame(0);

            // A player contact leaves G on. Two bird contacts end the level, hiding G and Apples
            // and stopping the melon's animations.
            Engine.Contact(ground.gameObject, Tagged("Player"));
            Assert.True(Field<GameObject>(ground, "G").activeSelf);
            Engine.Contact(ground.gameObject, Tagged("Birds"));
            Engine.Contact(ground.gameObject, Tagged("Birds"));
            Assert.False(Field<GameObject>(ground, "G").activeSelf);
            Assert.False(Field<GameObject>(ground, "Apples").activeSelf);
            Assert.Contains(moving, a => !a.enabled);
            // The end comes between 3.9 s and 4.0 s, with one AdMob interstitial. Level3 and
            // Level6 put up the native banner "ADD" instead of a regular banner, and Level1 puts
            // up the regular one.
            Engine.Run(3.9f);
            Assert.False(rate.activeSelf || complete.activeSelf);
            Engine.Run(0.1f);
            Assert.Equal(nativeBanner, Banner() == null);
            Assert.Equal(nativeBanner, Admob.Instance().nativeBanners.ContainsKey("ADD"));
            Assert.Equal(new[] { "AdMob" }, Shown());
            // An unrated game shows the rate panel, and a rated one shows the level-complete
            // panel.
            Assert.Equal(rated == 0, rate.activeSelf);
            Assert.Equal(rated == 1, complete.activeSelf);
        }
        // An AdMob interstitial is loaded at Start, so StartApp is never reached here.
        AssertChain(() =>
        {
            MonoBehaviour ground = Create(type);
            Field<GameObject>(ground, "WaterMellon").AddComponent<Animation>();
            Field<GameObject>(ground, "WaterMellon").AddComponent<Animator>();
            Field<GameObject>(ground, "WaterMellon").AddComponent<Rigidbody>();
            Field<GameObject>(ground, "WaterMellonCrash").AddComponent<Animator>();
            Engine.Frame(0);
            Engine.Contact(ground.gameObject, Tagged("Birds"));
            Engine.Run(4);
        }, "UnityAds", "Vungle", "Heyzap", "AdMob");
    }

    [Fact]
    public void StagesRunTheirTimedChainOnAPlayerHit()
    {
        Ground2 second = Engine.Create<Ground2>();
        Animator fall2 = second.Apple2.AddComponent<Animator>();
        fall2.enabled = false;
        second.Ground3.SetActive(false);
        second.DummyBall.SetActive(false);
        // The ball is marked as used, so the end of the chain can be seen to set it again.
        BallShoot.BallCount = false;
        Engine.Frame(0);
        // DummyBall, switched off above, is back on within 0.9 s.
        Engine.Run(0.9f);
        Assert.True(second.DummyBall.activeSelf);

        // Only a player contact starts the chain; a bird contact leaves DummyBall on.
        Engine.Contact(second.gameObject, Tagged("Birds"));
        Assert.True(second.DummyBall.activeSelf);
        Engine.Contact(second.gameObject, Tagged("Player"));
        Assert.False(second.DummyBall.activeSelf);
        // One frame after the hit, Apple2dummy and G1 are off.
        Engine.Frame(0.1f);
        Assert.False(second.Apple2dummy.activeSelf || second.G1.activeSelf);
        // At 3 s the apple's fall animation is on but Ground3 is still off. At 4 s DummyBall and
        // Ground3 are on and Apple2 is hidden, and at 4.1 s G1 and BallCount come back while
        // Ground22 goes off.
        Engine.Run(3);
        Assert.True(fall2.enabled);
        Assert.False(second.Ground3.activeSelf);
        Engine.Run(1);
        Assert.True(second.DummyBall.activeSelf && second.Ground3.activeSelf);
        Assert.False(second.Apple2.activeSelf);
        Assert.False(BallShoot.BallCount);
        Engine.Run(0.1f);
        Assert.True(second.G1.activeSelf && BallShoot.BallCount);
        Assert.False(second.Ground22.activeSelf);

        Ground3 third = Engine.Create<Ground3>();
        Animator fall3 = third.Apple3.AddComponent<Animator>();
        fall3.enabled = false;
        third.Ground4.SetActive(false);
        BallShoot.BallCount = false;
        Engine.Frame(0);
        // Ground3 hides G1, DummyBall and Apple3dummy at the hit itself. The fall starts at 3 s,
        // the next stage and the ball return at 4 s, and Ground33 goes off by 4.1 s.
        Engine.Contact(third.gameObject, Tagged("Player"));
        Assert.False(third.G1.activeSelf || third.DummyBall.activeSelf || third.Apple3dummy.activeSelf);
        Engine.Run(3);
        Assert.True(fall3.enabled);
        Engine.Run(1);
        Assert.True(third.G1.activeSelf && third.Ground4.activeSelf && third.DummyBall.activeSelf && BallShoot.BallCount);
        Assert.False(third.Apple3.activeSelf);
        Assert.True(third.Ground33.activeSelf);
        Engine.Run(0.1f);
        Assert.False(third.Ground33.activeSelf);
    }

    [Fact]
    public void GameOverComesOnceAndNotAfterACompletedLevel()
    {
        Ground4 last = Engine.Create<Ground4>();
        last.GameOver.SetActive(false);
        last.EndApple1.SetActive(false);
        last.EndApple2.SetActive(false);
        Engine.Frame(0);
        // A bird contact does nothing. The first player hit hides G1, the fruits and the line and
        // shows both end apples.
        Engine.Contact(last.gameObject, Tagged("Birds"));
        Assert.True(last.G1.activeSelf);
        Engine.Contact(last.gameObject, Tagged("Player"));
        Assert.False(last.G1.activeSelf || last.Fruits.activeSelf || last.Line.activeSelf);
        Assert.True(last.EndApple1.activeSelf && last.EndApple2.activeSelf);
        // A second hit, after G1 is switched back on, leaves it on, so the hit acts only once.
        last.G1.SetActive(true);
        Engine.Contact(last.gameObject, Tagged("Player"));
        Assert.True(last.G1.activeSelf);
        // Game over shows between 7.9 s and 8 s after the hit, with a medium rectangle banner and
        // one interstitial.
        Engine.Run(7.9f);
        Assert.False(last.GameOver.activeSelf);
        Engine.Run(0.1f);
        Assert.True(last.GameOver.activeSelf);
        Assert.Same(AdSize.MediumRectangle, Banner().size);
        Assert.Equal(new[] { "StartApp" }, Shown());

        Fresh();
        Ground4 after = Engine.Create<Ground4>();
        CounterFruit7 counter = Engine.Create<CounterFruit7>();
        after.GameOver.SetActive(false);
        Engine.Frame(0);
        // CounterFruit7 completes at 0.8. After that, a player hit on Ground4 leaves G1 on, and no
        // game over follows within 8 s.
        counter.fruit.fillAmount = 0.8f;
        Engine.Frame(0.1f);
        Engine.Contact(after.gameObject, Tagged("Player"));
        Engine.Run(8);
        Assert.True(after.G1.activeSelf);
        Assert.False(after.GameOver.activeSelf);

        // Game over tries the providers in an order of its own, unlike the counters.
        AssertChain(() =>
        {
            Ground4 ground = Engine.Create<Ground4>();
            Engine.Frame(0);
            Engine.Contact(ground.gameObject, Tagged("Player"));
            Engine.Run(8);
        }, "Heyzap", "UnityAds", "Vungle", "AdMob", "StartApp");
    }

    [Fact]
    public void LastCounterHidesTheCountersThenShowsGameOver()
    {
        LastCounter last = Engine.Create<LastCounter>();
        last.gameObject.AddComponent<BoxCollider>().isTrigger = true;
        last.GameOver.SetActive(false);
        Engine.Frame(0);
        // The counters are still up at 0.9 s and all gone by 1.1 s. Game over follows between 5.9
        // s and 6.1 s after the contact.
        Engine.Contact(last.gameObject, Tagged("Player", true));
        Engine.Run(0.9f);
        Assert.True(last.c0.activeSelf);
        Engine.Run(0.2f);
        Assert.False(last.c0.activeSelf || last.c1.activeSelf || last.c2.activeSelf);
        Engine.Run(4.8f);
        Assert.False(last.GameOver.activeSelf);
        Engine.Run(0.2f);
        Assert.True(last.GameOver.activeSelf);
    }

    public static IEnumerable<object[]> EndCameras()
    {
        // Every game type with a TargetCamera field, ordered by name, so the theory covers each
        // end-camera script.
        return GameTypes.Where(t => t.GetField("TargetCamera") != null).OrderBy(t => t.Name).Select(t => new object[] { t.Name });
    }

    [Theory]
    [MemberData(nameof(EndCameras))]
    public void PlayerHitShowsTheEndCameraThenReturnsOnce(string name)
    {
        MonoBehaviour hit = Create(GameTypes.Single(t => t.Name == name));
        GameObject target = Field<GameObject>(hit, "TargetCamera");
        GameObject end = Field<GameObject>(hit, "EndCamera");
        GameObject tree = Field<GameObject>(hit, "TreeCamera");
        FollowTarget follow = Engine.Wire(target.AddComponent<FollowTarget>());
        follow.targetObject = null;
        end.SetActive(false);
        Engine.Frame(0);

        // The hit turns off the follower and the target and tree cameras and shows the end camera.
        // The tree camera is back by 0.1 s, and between 2.9 s and 3 s the target camera and
        // follower return and the end camera goes off.
        Engine.Contact(hit.gameObject, Tagged("Player"));
        Assert.False(follow.enabled || target.activeSelf || tree.activeSelf);
        Assert.True(end.activeSelf);
        Engine.Run(0.1f);
        Assert.True(tree.activeSelf);
        Engine.Run(2.8f);
        Assert.False(target.activeSelf);
        Engine.Run(0.1f);
        Assert.True(target.activeSelf && follow.enabled);
        Assert.False(end.activeSelf);

        // A second hit still hides the target camera, but no return follows, so it is still off
        // 3.1 s later.
        Engine.Contact(hit.gameObject, Tagged("Player"));
        Engine.Run(3.1f);
        Assert.False(target.activeSelf);
    }

    [Theory]
    [InlineData(typeof(PlayerPref1), "Lock2")]
    [InlineData(typeof(Playerpref2), "Lock3")]
    [InlineData(typeof(Playerpref3), "Lock4")]
    [InlineData(typeof(Playerpref4), "Lock5")]
    public void BirdHitUnlocksTheNextLevel(Type type, string key)
    {
        MonoBehaviour unlock = Create(type);
        Engine.Frame(0);
        // A player contact stores nothing. A bird contact stores 1 under the next level's lock,
        // from Lock2 for PlayerPref1 up to Lock5 for Playerpref4.
        Engine.Contact(unlock.gameObject, Tagged("Player"));
        Assert.Equal(0, PlayerPrefs.GetInt(key));
        Engine.Contact(unlock.gameObject, Tagged("Birds"));
        Assert.Equal(1, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void ColliderAndWallSwitches()
    {
        CheckPlayer check = Engine.Create<CheckPlayer>();
        BoxCollider checkBox = check.gameObject.AddComponent<BoxCollider>();
        checkBox.isTrigger = true;
        GameObject player = Tagged("Player", true);
        // While a bird stays inside, the trigger stays enabled. A player staying inside turns it
        // off, and the player leaving turns it back on as a solid collider.
        Engine.Contact(check.gameObject, Tagged("Birds", true), Phase.Stay);
        Assert.True(checkBox.enabled);
        Engine.Contact(check.gameObject, player, Phase.Stay);
        Assert.False(checkBox.enabled);
        Engine.Contact(check.gameObject, player, Phase.Exit);
        Assert.True(checkBox.enabled);
        Assert.False(checkBox.isTrigger);

        CollisionForFruits fruit = Engine.Create<CollisionForFruits>();
        BoxCollider fruitBox = fruit.gameObject.AddComponent<BoxCollider>();
        Engine.Frame(0.1f);
        // After a bird contact the box stays solid at first, becomes a trigger on the next frame
        // and is solid again on the frame after.
        Engine.Contact(fruit.gameObject, Tagged("Birds", true));
        Assert.False(fruitBox.isTrigger);
        Engine.Frame(0.1f);
        Assert.True(fruitBox.isTrigger);
        Engine.Frame(0.1f);
        Assert.False(fruitBox.isTrigger);

        FruitCrashCollider2 crash = Engine.Create<FruitCrashCollider2>();
        BoxCollider crashBox = crash.gameObject.AddComponent<BoxCollider>();
        // A player contact makes the crash collider a trigger.
        Engine.Contact(crash.gameObject, Tagged("Player"));
        Assert.True(crashBox.isTrigger);

        FruitCollision wall = Engine.Create<FruitCollision>();
        wall.gameObject.AddComponent<BoxCollider>().isTrigger = true;
        SphereCollider sphere = wall.prefab.AddComponent<SphereCollider>();
        wall.WallFull.SetActive(false);
        // Only a bird contact shows the full wall and makes the prefab's sphere a trigger.
        Engine.Contact(wall.gameObject, Tagged("Player", true));
        Assert.False(wall.WallFull.activeSelf);
        Engine.Contact(wall.gameObject, Tagged("Birds", true));
        Assert.True(wall.WallFull.activeSelf && sphere.isTrigger);

        PlayerCollisionWallOff wallOff = Engine.Create<PlayerCollisionWallOff>();
        // A player contact hides the full wall.
        Engine.Contact(wallOff.gameObject, Tagged("Player"));
        Assert.False(wallOff.fullWall.activeSelf);

        FruitsCrash fruits = Engine.Create<FruitsCrash>();
        fruits.F.SetActive(false);
        // A player contact shows C, and a Ground2 contact then swaps C for F.
        Engine.Contact(fruits.gameObject, Tagged("Player"));
        Assert.True(fruits.C.activeSelf);
        Engine.Contact(fruits.gameObject, Tagged("Ground2"));
        Assert.False(fruits.C.activeSelf);
        Assert.True(fruits.F.activeSelf);
    }

    [Fact]
    public void TimedReveals()
    {
        Counter counter = Engine.Create<Counter>();
        counter.gameObject.AddComponent<BoxCollider>().isTrigger = true;
        counter.c2.SetActive(false);
        HappyCode happy = Engine.Create<HappyCode>();
        ChanceLevel1 chance = Engine.Create<ChanceLevel1>();
        chance.A1.AddComponent<Animator>().enabled = false;
        chance.G1.SetActive(false);
        ChanceLevel1_2 chance2 = Engine.Create<ChanceLevel1_2>();
        Animator a2 = chance2.A2.AddComponent<Animator>();
        a2.enabled = false;
        chance2.G1.SetActive(false);
        chance2.p2.SetActive(false);
        f1 fall = Engine.Create<f1>();
        Engine.Frame(0);
        // The Run calls below add up to 1, 1.1, 2.9, 3.1, 4.9, 5, 6 and 6.1 s after this contact.
        Engine.Contact(counter.gameObject, Tagged("Player", true));
        // The contact shows H without S at once and starts A1's animation.
        Assert.True(happy.H.activeSelf);
        Assert.False(happy.S.activeSelf);
        Assert.True(chance.A1.GetComponent<Animator>().enabled);

        // At 1 s fal1 is off and G1 and p1 are on. At 1.1 s the counter swaps c1 for c2, and p1
        // goes off.
        Engine.Run(1);
        Assert.False(fall.fal1.activeSelf);
        Assert.True(chance.G1.activeSelf && chance.p1.activeSelf);
        Engine.Run(0.1f);
        Assert.True(counter.c2.activeSelf);
        Assert.False(counter.c1.activeSelf);
        Assert.False(chance.p1.activeSelf);
        // H gives way to S between 2.9 s and 3.1 s.
        Engine.Run(1.8f);
        Assert.True(happy.H.activeSelf);
        Engine.Run(0.2f);
        Assert.True(happy.S.activeSelf);
        Assert.False(happy.H.activeSelf);
        // Between 4.9 s and 5 s, p2 and p3 come on, A2 animates and G1 goes off. G1 is back by 6
        // s, and p2 is off again by 6.1 s.
        Engine.Run(1.8f);
        Assert.False(chance2.p2.activeSelf);
        Engine.Run(0.1f);
        Assert.True(chance2.p2.activeSelf && chance2.p3.activeSelf && a2.enabled);
        Assert.False(chance2.G1.activeSelf);
        Engine.Run(1);
        Assert.True(chance2.G1.activeSelf && chance2.p2.activeSelf);
        Engine.Run(0.1f);
        Assert.False(chance2.p2.activeSelf);
    }

    [Fact]
    public void ScenerySpawnsDriftsAndDottedLineIsLaidOnce()
    {
        DestroyCloud cloud = Engine.Create<DestroyCloud>();
        cloud.gameObject.AddComponent<BoxCollider>();
        Instantiate spawner = Engine.Create<Instantiate>();
        spawner.gameObject.AddComponent<BoxCollider>().isTrigger = true;
        spawner.Point.transform.position = new Vector3(7, 1, 0);
        spawner.Environment.AddComponent<DestroyCloud>();
        GameObject dotted = new GameObject("Dotted");
        LineRenderer line = dotted.AddComponent<LineRenderer>();
        dotted.AddComponent<LineRendererDottedLIne>().newPosition = new Vector2(3, 4);

        // Half a second moves the cloud 1.5 along x from the origin.
        Engine.Frame(0.5f);
        Near(new Vector3(1.5f, 0, 0), cloud.transform.position);
        // On the first frame the dotted line sets its texture offset to (2, 0), its scale to (5,
        // 1) and its first point to newPosition (3, 4). The offset is unchanged a frame later.
        Assert.Equal(new Vector2(2, 0), line.material.GetTextureOffset("_MainTex"));
        Assert.Equal(new Vector2(5, 1), line.material.GetTextureScale("_MainTex"));
        Near(new Vector3(3, 4, 0), line.GetPosition(0));
        Engine.Frame(0.5f);
        Assert.Equal(new Vector2(2, 0), line.material.GetTextureOffset("_MainTex"));

        // Each cloud contact spawns one Environment copy at Point, (7, 1, 0), and each copy
        // carries its own DestroyCloud.
        Engine.Contact(spawner.gameObject, Tagged("Cloud", true));
        Engine.Contact(spawner.gameObject, Tagged("Cloud", true));
        GameObject[] copies = Engine.Objects.Where(o => o.name == "Environment(Clone)").ToArray();
        Assert.Equal(2, copies.Length);
        Near(new Vector3(7, 1, 0), copies[0].transform.position);
        Assert.NotNull(copies[0].GetComponent<DestroyCloud>());

        // A player contact leaves the cloud in place; a wall contact destroys it.
        Engine.Contact(cloud.gameObject, Tagged("Player", true));
        Assert.Contains(cloud.gameObject, Engine.Objects);
        Engine.Contact(cloud.gameObject, Tagged("Wall", true));
        Assert.DoesNotContain(cloud.gameObject, Engine.Objects);
    }
}
