/*
 * Tests each game script by building the objects it needs, running frames through PlayerLoop, and
 * checking scene, animation, audio, HUD and level state afterwards. The constructor resets
 * PlayerLoop before every test, and the helpers below do the shared work: Make builds objects, Run
 * advances frames of a fixed length, Set writes public fields by reflection, and Touch drops a
 * tagged rigid body onto a target. Most expected numbers come from the default 0.02 s frame.
 * Input, Time, GUI.drawn, PlayerPrefs and score.gscore are static, so a test that changes them
 * relies on the next test's reset or sets them itself, as the score tests do.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's scene is shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of shared/JOBS.md, with the rules it rests on: each builds the objects the job
/// needs on the stand-in engine and runs them through PlayerLoop, as the host does.
/// </summary>
public class Jobs
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every test. Each test's
    /// opening checks, such as Application.loadedLevel being 0, rely on it.
    /// </summary>
    public Jobs()
    {
        PlayerLoop.Reset();
    }

    /// <summary>
    /// The object gets each listed component, added in the order given.
    /// </summary>
    static GameObject Make(string name, params Type[] components)
    {
        GameObject go = new GameObject(name);
        foreach (Type type in components)
            go.AddComponent(type);
        return go;
    }

    /// <summary>
    /// The 0.02 s default frame length underlies the worked numbers below, for example 10 units per
    /// second becoming 0.2 after one frame.
    /// </summary>
    static void Run(int frames, float seconds = 0.02f)
    {
        for (int i = 0; i < frames; i++)
            PlayerLoop.Frame(seconds);
    }

    /// <summary>
    /// Type.GetField finds only public fields and returns null for a wrong name, so a misspelled
    /// field fails here with a NullReferenceException rather than as an assertion.
    /// </summary>
    static void Set(Component script, string field, object value)
    {
        script.GetType().GetField(field).SetValue(script, value);
    }

    /// <summary>
    /// Objects start at the origin, so most tests vary only x and measure distance along that axis.
    /// </summary>
    static void Place(GameObject go, float x, float y = 0, float z = 0)
    {
        go.transform.position = new Vector3(x, y, z);
    }

    /// <summary>
    /// Brings a new body with that tag into contact with the object and runs the frame.
    /// </summary>
    static void Touch(GameObject target, string tag)
    {
        // The body is named after its tag, gets a Rigidbody and Collider, and sits exactly on the
        // target. It stays in the scene after the call, so later contacts on the same target add
        // more bodies.
        GameObject body = Make(tag, typeof(Rigidbody), typeof(Collider));
        body.tag = tag;
        body.transform.position = target.transform.position;
        // One frame lets the contact handlers run before the caller makes its assertions.
        Run(1);
    }

    static bool Playing(GameObject go, string clip)
    {
        return go.GetComponent<Animation>().IsPlaying(clip);
    }

    static List<string> Played(GameObject go)
    {
        // Lists the clip names the AudioSource has recorded as played, in order, so a test can
        // check both which sounds played and their sequence.
        return go.GetComponent<AudioSource>().played.Select(clip => clip.name).ToList();
    }

    [Theory]
    [InlineData(typeof(Available), 3)]
    [InlineData(typeof(CameraAnim), 20)]
    [InlineData(typeof(CameraAnim2), 21)]
    [InlineData(typeof(DyingScreen), 31)]
    [InlineData(typeof(FinalLoading), 32)]
    [InlineData(typeof(GoingBack), 35)]
    [InlineData(typeof(LoadingChapter2), 12)]
    [InlineData(typeof(LoadingChapter3), 15)]
    [InlineData(typeof(LoadingCutScene2), 21)]
    [InlineData(typeof(LoadingPunch), 3)]
    [InlineData(typeof(LoadingPunch2), 3)]
    [InlineData(typeof(LoadingPunch3), 30)]
    [InlineData(typeof(LoadingSceneCut), 18)]
    [InlineData(typeof(MarsSpiders), 3)]
    [InlineData(typeof(ShootingLoading), 26)]
    [InlineData(typeof(Year), 8)]
    [InlineData(typeof(Zacom), 35)]
    [InlineData(typeof(f), 29)]
    public void LoadingScreenShowsSecondImageThenFirstThenLoads(Type type, int level)
    {
        // Collects the script's public Texture2D fields and sorts their names ordinally. The
        // assertion below expects images[1] to appear before images[0].
        string[] images = type.GetFields().Where(field => field.FieldType == typeof(Texture2D))
            .Select(field => field.Name).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        // A second visit in the same session shows both images again.
        for (int visit = 0; visit < 2; visit++)
        {
            // Resetting inside the loop makes the second visit start from a fresh scene and level
            // 0. That run checks that the static LOADS counter, left at 0, lets the screen play
            // through again.
            PlayerLoop.Reset();
            GameObject screen = Make("screen", typeof(GUITexture), type);
            foreach (string image in images)
                Set(screen.GetComponent(type), image, new Texture2D(image));
            GUITexture shown = screen.GetComponent<GUITexture>();
            List<string> seen = new List<string>();
            // At 0.05 s per frame the loop stops after 200 frames (10 s) or as soon as a level
            // loads. A screen that never loads fails the level assertion.
            for (int frame = 0; frame < 200 && Application.loadedLevel == 0; frame++)
            {
                Run(1, 0.05f);
                // Only changes of texture are recorded, so seen holds the order in which images
                // appeared and not how many frames each was shown.
                if (seen.LastOrDefault() != shown.texture.name)
                    seen.Add(shown.texture.name);
            }
            Assert.Equal(new[] { images[1], images[0] }, seen);
            Assert.Equal(0, type.GetField("LOADS").GetValue(null));
            Assert.Equal(level, Application.loadedLevel);
            // The engine's overloaded == reports a destroyed object as null, so this checks that
            // the screen removed itself after loading.
            Assert.True(screen == null);
        }
    }

    [Theory]
    [InlineData(typeof(Back), 3)]
    [InlineData(typeof(Controlls), 4)]
    [InlineData(typeof(GameOver2), 12)]
    [InlineData(typeof(GameOver3), 15)]
    [InlineData(typeof(GameOver4), 22)]
    [InlineData(typeof(GameOver5), 26)]
    [InlineData(typeof(QuitButton), 3)]
    [InlineData(typeof(QuitButton2), 3)]
    [InlineData(typeof(QuitButton3), 3)]
    [InlineData(typeof(Restart), 9)]
    [InlineData(typeof(Restart2), 12)]
    [InlineData(typeof(Restart3), 15)]
    [InlineData(typeof(Upgrades), 9)]
    public void MenuButtonLoadsItsSceneOnClick(Type type, int level)
    {
        GameObject button = Make("button", typeof(Collider), type);
        Run(1);
        Assert.Equal(0, Application.loadedLevel);
        // SendMessage calls OnMouseUp as the engine does for a click. The frame before it shows
        // that merely existing loads nothing.
        button.SendMessage("OnMouseUp");
        Run(1);
        Assert.Equal(level, Application.loadedLevel);
        Assert.True(button == null);
    }

    [Fact]
    public void UpgradeIsRemovedOnClick()
    {
        // A Collider is added as well, matching what OnMouseUp needs in the menu test above.
        GameObject upgrade = Make("upgrade", typeof(Collider), typeof(DestroyUpgrades));
        Run(1);
        upgrade.SendMessage("OnMouseUp");
        Run(1);
        Assert.True(upgrade == null);
    }

    [Theory]
    [InlineData(typeof(CollectingGuns), 11)]
    [InlineData(typeof(Exit), 33)]
    [InlineData(typeof(FallingDown), 27)]
    [InlineData(typeof(MainBasement), 23)]
    [InlineData(typeof(MainWall), 7)]
    [InlineData(typeof(MainWall2), 11)]
    [InlineData(typeof(MainWall3), 17)]
    [InlineData(typeof(MainWall4), 14)]
    [InlineData(typeof(MainWall5), 13)]
    [InlineData(typeof(MainWallCut), 22)]
    public void LevelExitPrintsHealthAndLoadsOnPlayerContactOnly(Type type, int level)
    {
        GameObject exit = Make("exit", typeof(Collider), type);
        // Console output is captured to check what the exit prints. It is restored in finally so a
        // failed assertion cannot leave later tests writing into this StringWriter.
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            // An Enemy contact must neither load a level nor print anything. The trimmed output
            // below has to be exactly "5000", the value printed for the Player contact.
            Touch(exit, "Enemy");
            Assert.Equal(0, Application.loadedLevel);
            Touch(exit, "Player");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal("5000", printed.ToString().Trim());
        Assert.Equal(level, Application.loadedLevel);
    }

    [Theory]
    [InlineData(typeof(ReachLevel), 1, 19)]
    [InlineData(typeof(ReachLevel2), 9, 24)]
    [InlineData(typeof(ReachLevel3), 1, 25)]
    public void HeroWithinRangeOfMarkerLoadsNextLevel(Type type, float range, int level)
    {
        GameObject hero = Make("Hero");
        // The marker stays at the origin. Putting the hero half a unit beyond the range and then
        // exactly at it shows the bound is inclusive: for ReachLevel2, 9.5 loads nothing and 9
        // loads level 24.
        Place(hero, range + 0.5f);
        Set(Make("marker", type).GetComponent(type), "Hero", hero.transform);
        Run(1);
        Assert.Equal(0, Application.loadedLevel);
        Place(hero, range);
        Run(1);
        Assert.Equal(level, Application.loadedLevel);
    }

    [Theory]
    [InlineData(typeof(DestrMove))]
    [InlineData(typeof(DestrMove2))]
    [InlineData(typeof(Destroy4))]
    [InlineData(typeof(Destroy5))]
    [InlineData(typeof(Destroy6))]
    [InlineData(typeof(Destroy7))]
    [InlineData(typeof(Destroy8))]
    [InlineData(typeof(Destroy9))]
    [InlineData(typeof(Destroy10))]
    [InlineData(typeof(Destroy11))]
    [InlineData(typeof(Destroy12))]
    [InlineData(typeof(DestroyCube))]
    public void BreakableIsRemovedOnAnyContact(Type type)
    {
        // The first frame shows that the object survives on its own. The Enemy body then shows
        // that any tag removes it.
        GameObject breakable = Make("breakable", typeof(Collider), type);
        Run(1);
        Assert.False(breakable == null);
        Touch(breakable, "Enemy");
        Assert.True(breakable == null);
    }

    [Fact]
    public void NextIsRemovedOnlyByContactWithNext()
    {
        // A Player contact must leave the door in place. Only a body tagged "next" removes it.
        GameObject next = Make("door", typeof(Collider), typeof(Next));
        Touch(next, "Player");
        Assert.False(next == null);
        Touch(next, "next");
        Assert.True(next == null);
    }

    [Theory]
    [InlineData(typeof(Animation49), "box", "right&left")]
    [InlineData(typeof(Animation51), "box2", "right&left2")]
    [InlineData(typeof(Animation52), "box3", "right&left")]
    [InlineData(typeof(Animation53), "box4", "right&left2")]
    [InlineData(typeof(Animation54), "box5", "right&left")]
    [InlineData(typeof(Animation55), "box6", "right&left2")]
    public void ProximityClipPlaysWhenBoxInRange(Type type, string field, string clip)
    {
        GameObject box = Make("box");
        // The box is placed at 11, out of range, and then at 10, in range. The clip starts only at
        // distance 10 or less.
        Place(box, 11);
        GameObject animated = Make("animated", typeof(Animation), type);
        Set(animated.GetComponent(type), field, box.transform);
        Run(1);
        Assert.False(Playing(animated, clip));
        Place(box, 10);
        Run(1);
        Assert.True(Playing(animated, clip));
    }

    [Fact]
    public void FloorPlaysNearBox7AndStopsWhenBox8IsFar()
    {
        GameObject box7 = Make("box7");
        GameObject box8 = Make("box8");
        // box7 at 20 and box8 at 9 start the clip at speed 0.6. Moving box8 to 10 stops it, so the
        // stop depends on box8's distance even while box7 is unchanged.
        Place(box7, 20);
        Place(box8, 9);
        FloorAnim floor = Make("floor", typeof(Animation), typeof(FloorAnim)).GetComponent<FloorAnim>();
        floor.box7 = box7.transform;
        floor.box8 = box8.transform;
        Run(1);
        Assert.True(Playing(floor.gameObject, "Floor"));
        Assert.Equal(0.6f, floor.animation["Floor"].speed);
        Place(box8, 10);
        Run(1);
        Assert.False(Playing(floor.gameObject, "Floor"));
    }

    [Theory]
    [InlineData(typeof(MeshOnOff), "Hero", true)]
    [InlineData(typeof(MeshOnOff2), "Hero2", false)]
    public void RendererShownOrHiddenByDistanceToHero(Type type, string field, bool shownNear)
    {
        GameObject hero = Make("Hero");
        GameObject mesh = Make("mesh", typeof(Renderer), type);
        Set(mesh.GetComponent(type), field, hero.transform);
        // At distance 10 the renderer's state equals shownNear, and at 10.5 it flips. MeshOnOff
        // shows the mesh near the hero, while MeshOnOff2 hides it there.
        Place(hero, 10);
        Run(1);
        Assert.Equal(shownNear, mesh.GetComponent<Renderer>().enabled);
        Place(hero, 10.5f);
        Run(1);
        Assert.Equal(!shownNear, mesh.GetComponent<Renderer>().enabled);
    }

    [Theory]
    [InlineData(typeof(HIT2), "hit2", 0.2f)]
    [InlineData(typeof(PunchLeft), "punch2", 0.65f)]
    [InlineData(typeof(PunchRight), "punch", 0.6f)]
    [InlineData(typeof(TigerAnimation), "right", 0.3f)]
    [InlineData(typeof(TigerAnimation3), "left", 0.2f)]
    [InlineData(typeof(TigerDying), "dying", 0.9f)]
    [InlineData(typeof(Wall28), "wall28Anim", 1f)]
    public void StartPlaysClipAtItsSpeed(Type type, string clip, float speed)
    {
        GameObject animated = Make("animated", typeof(Animation), type);
        // One frame is enough: the clip must be playing at its set speed straight after Start.
        Run(1);
        Assert.True(Playing(animated, clip));
        Assert.Equal(speed, animated.GetComponent<Animation>()[clip].speed);
    }

    [Theory]
    [InlineData(typeof(FloorLooping), "Floor")]
    [InlineData(typeof(MouthLoop), "open")]
    [InlineData(typeof(TigerLoopAnim), "runwolf")]
    public void LoopingClipKeepsPlaying(Type type, string clip)
    {
        GameObject animated = Make("animated", typeof(Animation), type);
        Run(1);
        // The clip is stopped from outside. It must be playing again one frame later, with the
        // component's wrap mode set to Loop.
        animated.GetComponent<Animation>().Stop(clip);
        Run(1);
        Assert.True(Playing(animated, clip));
        Assert.Equal(WrapMode.Loop, animated.GetComponent<Animation>().wrapMode);
    }

    [Theory]
    [InlineData(typeof(FPS2))]
    [InlineData(typeof(FPS3))]
    [InlineData(typeof(FPSCUT))]
    public void MouseRightMovesTowardMinusXWhileLeftButtonHeld(Type type)
    {
        GameObject strafer = Make("strafer", type);
        // With the axis set but no button held, the first frame must not move the object at all.
        Input.SetAxis("Mouse X", 2);
        Run(1);
        Assert.Equal(0, strafer.transform.position.x);
        Input.SetMouseButton(0, true);
        Run(1);
        // With the left button held, the move is axis × 0.1 × frame time toward minus x: 2 × 0.1 ×
        // 0.02 = 0.004, so x becomes −0.004 and z stays 0.
        Assert.Equal(-2 * 0.1 * 0.02, strafer.transform.position.x, 5);
        Assert.Equal(0, strafer.transform.position.z, 5);
    }

    [Fact]
    public void TigerHunterStrafesAndShootsTwoBullets()
    {
        // The spawn points at x 5 and −5 are found by name, and the bullet assertions below expect
        // each bullet to appear at one of them.
        Place(Make("Spawn"), 5);
        Place(Make("Spawn2"), -5);
        FPSTiger hunter = Make("hunter", typeof(Animation), typeof(AudioSource), typeof(FPSTiger)).GetComponent<FPSTiger>();
        hunter.bullitPrefab = Make("bullet", typeof(Rigidbody)).transform;
        hunter.bullitPrefab2 = Make("bullet2", typeof(Rigidbody)).transform;
        hunter.MagnumSound = new AudioClip("magnum");
        // With the right button held and Mouse X at 1, the hunter plays run3 and moves 1 × 0.1 ×
        // 0.02 = 0.002 toward minus x.
        Input.SetAxis("Mouse X", 1);
        Input.SetMouseButton(1, true);
        Run(1);
        Assert.True(Playing(hunter.gameObject, "run3"));
        Assert.Equal(-0.1 * 0.02, hunter.transform.position.x, 5);
        Input.SetMouseButton(1, false);
        // Releasing the right button and pressing the left switches to shooting at speed 2.5. It
        // plays the magnum sound once and clones both bullet prefabs.
        Input.SetMouseButton(0, true);
        Run(1);
        Assert.True(Playing(hunter.gameObject, "shooting"));
        Assert.Equal(2.5f, hunter.animation["shooting"].speed);
        Assert.Equal(new[] { "magnum" }, Played(hunter.gameObject));
        GameObject bullet = GameObject.Find("bullet(Clone)");
        GameObject bullet2 = GameObject.Find("bullet2(Clone)");
        Assert.Equal(5, bullet.transform.position.x);
        Assert.Equal(-5, bullet2.transform.position.x);
        // Each bullet's forward speed is expected to be 4000 × 0.02 = 80 along z.
        Assert.Equal(4000 * 0.02f, bullet.GetComponent<Rigidbody>().velocity.z, 3);
        Assert.Equal(4000 * 0.02f, bullet2.GetComponent<Rigidbody>().velocity.z, 3);
    }

    [Fact]
    public void RunnerPlaysRun3OnLeftButtonAndHigh2OnRight()
    {
        GameObject runner = Make("runner", typeof(Animation), typeof(ContrMoves));
        // The left button gives run3. Releasing it and holding the right gives high2 on the next
        // frame.
        Input.SetMouseButton(0, true);
        Run(1);
        Assert.True(Playing(runner, "run3"));
        Input.SetMouseButton(0, false);
        Input.SetMouseButton(1, true);
        Run(1);
        Assert.True(Playing(runner, "high2"));
    }

    [Fact]
    public void WalkerWalksOnKeysMovesOnAxesJumpsAndFalls()
    {
        GameObject walker = Make("walker", typeof(Animation), typeof(CharacterController), typeof(TouchMouseControl));
        // With no input the walker idles.
        Run(1);
        Assert.True(Playing(walker, "idle"));
        // Holding w with Horizontal at 1 plays walk and moves 10 units per second × 0.02 s = 0.2
        // along x in one frame.
        Input.SetKey("w", true);
        Input.SetAxis("Horizontal", 1);
        Run(1);
        Assert.True(Playing(walker, "walk"));
        Assert.Equal(10 * 0.02, walker.transform.position.x, 4);
        Input.SetKey("w", false);
        Input.SetAxis("Horizontal", 0);
        // One frame with Jump held lifts the walker above 0.1. Sixty more frames (1.2 s) bring it
        // back to y 0 and the idle clip.
        Input.SetButton("Jump", true);
        Run(1);
        Assert.True(walker.transform.position.y > 0.1f);
        Input.SetButton("Jump", false);
        Run(60);
        Assert.True(Playing(walker, "idle"));
        Assert.Equal(0, walker.transform.position.y);
    }

    [Fact]
    public void TiltedBallRollsAndTurnsByDistanceOverCircumference()
    {
        GameObject ball = Make("ball", typeof(Collider), typeof(RollABall));
        ball.GetComponent<RollABall>().speed = 1000;
        // Tilting the device down the y axis rolls the ball toward plus x. Ten frames at speed
        // 1000 must carry it more than 0.1.
        Input.acceleration = new Vector3(0, -1, 0);
        Run(10);
        float distance = ball.transform.position.x;
        Assert.True(distance > 0.1f);
        // The rolled distance divided by π, one turn's worth, times 2π simplifies to 2 × distance
        // radians. For a distance of 0.5 the turn is 1 rad, so the ball's up vector should be
        // about (0.841, 0.540).
        double turn = distance / Math.PI * 2 * Math.PI;
        Vector3 up = ball.transform.TransformDirection(new Vector3(0, 1, 0));
        Assert.Equal(Math.Sin(turn), up.x, 3);
        Assert.Equal(Math.Cos(turn), up.y, 3);
    }

    [Fact]
    public void RunnerJumpsWhenLeftButtonHeldAtContact()
    {
        GameObject runner = Make("runner", typeof(Animation), typeof(AudioSource), typeof(Rigidbody), typeof(Collider), typeof(JumpCut));
        runner.GetComponent<JumpCut>().JumpSound = new AudioClip("jump");
        // The runner starts in run3. A bridge contact switches it to high2 and a ground contact
        // brings back run3, with no sound played either time.
        Run(1);
        Assert.True(Playing(runner, "run3"));
        Touch(runner, "bridge");
        Assert.True(Playing(runner, "high2"));
        Touch(runner, "ground");
        Assert.True(Playing(runner, "run3"));
        Assert.Empty(Played(runner));
        // With the left button held, a ground contact sets upward velocity to exactly 8, plays the
        // jump sound once and switches to high2 at speed 0.4.
        Input.SetMouseButton(0, true);
        Touch(runner, "ground");
        Assert.Equal(8, runner.GetComponent<Rigidbody>().velocity.y);
        Assert.Equal(new[] { "jump" }, Played(runner));
        Assert.True(Playing(runner, "high2"));
        Assert.Equal(0.4f, runner.GetComponent<Animation>()["high2"].speed);
    }

    [Theory]
    [InlineData(typeof(Collide2), "collide26")]
    [InlineData(typeof(Collide2), "collide40")]
    [InlineData(typeof(Collide3), "collide50")]
    public void RunnerSwitchesToHit2OnObstacleAndBackToRun3(Type type, string obstacle)
    {
        // The runner starts in run3 at speed 1.1. A collide-tagged obstacle switches it to hit2
        // and a ground contact restores run3. Collide2 is checked against two different obstacle
        // tags.
        GameObject runner = Make("runner", typeof(Animation), typeof(Rigidbody), typeof(Collider), type);
        Run(1);
        Assert.True(Playing(runner, "run3"));
        Assert.Equal(1.1f, runner.GetComponent<Animation>()["run3"].speed);
        Touch(runner, obstacle);
        Assert.True(Playing(runner, "hit2"));
        Touch(runner, "ground");
        Assert.True(Playing(runner, "run3"));
    }

    [Fact]
    public void AimPlaysOnContactThatIsNotACube()
    {
        GameObject hero = Make("hero", typeof(Animation), typeof(Collider), typeof(Run));
        // A cube contact must not start aim. A wall contact, or any other tag, does.
        Touch(hero, "cube");
        Assert.False(Playing(hero, "aim"));
        Touch(hero, "wall");
        Assert.True(Playing(hero, "aim"));
    }

    [Fact]
    public void ContactSoundsPlayForTheirContacts()
    {
        HeroVoice voice = Make("voice", typeof(AudioSource), typeof(Collider), typeof(HeroVoice)).GetComponent<HeroVoice>();
        voice.JumpSound2 = new AudioClip("voice");
        SoundFloor floor = Make("floor", typeof(AudioSource), typeof(Collider), typeof(SoundFloor)).GetComponent<SoundFloor>();
        floor.BOXSound = new AudioClip("box");
        // The floor is moved to x 10 so the bodies dropped on it do not also touch the voice
        // object at the origin.
        Place(floor.gameObject, 10);
        // The first pair of contacts happens with no mouse button held and must play nothing. The
        // second pair, with the right button held, plays each object's clip exactly once.
        Touch(voice.gameObject, "Player");
        Touch(floor.gameObject, "Enemy");
        Assert.Empty(Played(voice.gameObject));
        Assert.Empty(Played(floor.gameObject));
        Input.SetMouseButton(1, true);
        Touch(voice.gameObject, "Enemy");
        Touch(floor.gameObject, "Player");
        Assert.Equal(new[] { "voice" }, Played(voice.gameObject));
        Assert.Equal(new[] { "box" }, Played(floor.gameObject));
    }

    [Fact]
    public void RunningSoundPlaysOnPlayerContactUntilRightButtonSilencesIt()
    {
        RunningSound2 running = Make("running", typeof(AudioSource), typeof(Collider), typeof(RunningSound2)).GetComponent<RunningSound2>();
        running.RunningSound = new AudioClip("steps");
        // An Enemy contact plays nothing and a Player contact plays steps. With the right button
        // held, the next Enemy contact disables the AudioSource, so the later Player contact adds
        // no second clip.
        Touch(running.gameObject, "Enemy");
        Touch(running.gameObject, "Player");
        Assert.Equal(new[] { "steps" }, Played(running.gameObject));
        Input.SetMouseButton(1, true);
        Touch(running.gameObject, "Enemy");
        Assert.False(running.audio.enabled);
        Touch(running.gameObject, "Player");
        Assert.Single(Played(running.gameObject));
    }

    [Theory]
    [InlineData(typeof(ExampleMove))]
    [InlineData(typeof(ExampleMove2))]
    public void ChaserTurnsToTaggedTargetAndSpiderDashesWhenPlayerFar(Type type)
    {
        GameObject target = Make("target");
        // The chaser finds its target by a tag equal to its own class name. The target is placed
        // far away on plus x so that both the turn and the move show up in x.
        target.tag = type.Name;
        Place(target, 100);
        GameObject player = Make("player");
        player.tag = "Player";
        Place(player, 0, 0, 20);
        GameObject chaser = Make("chaser", type);
        // After 100 frames the chaser faces plus x and has moved toward the target.
        Run(100);
        Assert.True(chaser.transform.forward.x > 0.99f);
        Assert.True(chaser.transform.position.x > 0);
        // In spider mode, with the player 20 away, a frame moves the chaser less than 0.01. At 40
        // away it dashes more than 0.25 in one frame.
        Set(chaser.GetComponent(type), "spider", true);
        float before = chaser.transform.position.x;
        Run(1);
        Assert.True(chaser.transform.position.x - before < 0.01f);
        Place(player, 0, 0, 40);
        before = chaser.transform.position.x;
        Run(1);
        Assert.True(chaser.transform.position.x - before > 0.25f);
    }

    [Fact]
    public void TurretTurnsToTargetAndFiresOnceASecondSkippingEveryThird()
    {
        // The turret's bullet is expected to come from the Spawn3 object, found by name.
        Make("Spawn3");
        GameObject target = Make("target");
        Place(target, 10);
        LockedAtPlayer turret = Make("turret", typeof(Animation), typeof(AudioSource), typeof(LockedAtPlayer)).GetComponent<LockedAtPlayer>();
        turret.LookAtTarget = target.transform;
        turret.bullitPrefab3 = Make("bullet", typeof(Rigidbody)).transform;
        turret.TigerSound = new AudioClip("yell");
        turret.FireSound = new AudioClip("fire");
        // Frames of 0.25 s: after three frames (0.75 s) nothing has played. The fourth frame, at 1
        // s, plays yell then fire, turns the turret toward the target and launches the bullet
        // along plus x faster than 15.
        Run(3, 0.25f);
        Assert.Empty(Played(turret.gameObject));
        Run(1, 0.25f);
        Assert.Equal(new[] { "yell", "fire" }, Played(turret.gameObject));
        Assert.True(Playing(turret.gameObject, "yell"));
        Assert.True(turret.transform.forward.x > 0.9f);
        Assert.True(GameObject.Find("bullet(Clone)").GetComponent<Rigidbody>().velocity.x > 15);
        // By 3.75 s only the shot at 2 s has added two sounds, making four, because the shot at 3
        // s is skipped. The frame reaching 4 s fires again and brings the count to six.
        Run(11, 0.25f);
        Assert.Equal(4, Played(turret.gameObject).Count);
        Run(1, 0.25f);
        Assert.Equal(6, Played(turret.gameObject).Count);
    }

    [Fact]
    public void CapsuleSpinsFiveDegreesAFrameAboutY()
    {
        GameObject capsule = Make("capsule", typeof(RotateCapsule));
        // 18 frames at 5 degrees make 90 degrees, which turns forward from (0, 0, 1) to (1, 0, 0).
        Run(18);
        Assert.Equal(1, capsule.transform.forward.x, 4);
        Assert.Equal(0, capsule.transform.forward.z, 4);
    }

    [Fact]
    public void CameraEasesTowardTargetInXAndYOnly()
    {
        GameObject target = Make("target");
        target.transform.position = new Vector3(10, 5, 3);
        GameObject follower = Make("camera", typeof(SmoothFollow2D));
        follower.transform.position = new Vector3(0, 0, -10);
        follower.GetComponent<SmoothFollow2D>().target = target.transform;
        // After five frames the camera is part way to (10, 5) in both x and y, neither still at
        // the start nor already there.
        Run(5);
        Assert.InRange(follower.transform.position.x, 0.5f, 9);
        Assert.InRange(follower.transform.position.y, 0.25f, 4.5f);
        // The hero steps back to just ahead of the moving camera: the camera never passes it.
        float stepBack = follower.transform.position.x + 0.2f;
        target.transform.position = new Vector3(stepBack, 5, 3);
        for (int i = 0; i < 20; i++)
        {
            Run(1);
            // Each frame the camera's x must stay between 0 and the new target x: easing never
            // overshoots.
            Assert.InRange(follower.transform.position.x, 0, stepBack);
        }
        target.transform.position = new Vector3(10, 5, 3);
        Run(200);
        Assert.Equal(10, follower.transform.position.x, 2);
        Assert.Equal(5, follower.transform.position.y, 2);
        // After 200 frames x and y reach 10 and 5, while z stays at −10 and ignores the target's z
        // of 3.
        Assert.Equal(-10, follower.transform.position.z);
    }

    [Theory]
    [InlineData(typeof(HealthPlayer), "Hero: 5", "Bullet2", "Bullet", "hit", 27)]
    [InlineData(typeof(HealthTiger), "Tiger: 150", "Bullet", "Bullet2", "touch", 28)]
    public void HealthCountsItsBulletHitsAndLoadsAtZero(Type type, string hud, string bullet, string otherBullet, string effect, int level)
    {
        GameObject body = Make("body", typeof(AudioSource), typeof(Collider), type);
        Component health = body.GetComponent(type);
        Set(health, effect, Make("effect").transform);
        Run(1);
        // The HUD first shows the script's starting lives. The test then sets Lives to 2 so that
        // two hits reach zero.
        Assert.Contains(hud, GUI.drawn);
        Set(health, "Lives", 2);
        // The other bullet tag must not count, so one hit from the right bullet leaves exactly 1
        // and clones the effect. The second hit reaches zero and loads the level.
        Touch(body, otherBullet);
        Touch(body, bullet);
        Assert.Equal(1, type.GetField("Lives").GetValue(health));
        Assert.NotNull(GameObject.Find("effect(Clone)"));
        Assert.Equal(0, Application.loadedLevel);
        Touch(body, bullet);
        Assert.Equal(level, Application.loadedLevel);
    }

    [Theory]
    [InlineData(typeof(Lives2), "26", "pill3", "down3", 16)]
    [InlineData(typeof(Lives3), "46", "pill4", "down4", 13)]
    public void LivesFallOnObstaclesRiseOnPillsAndEndTheRun(Type type, string obstacle, string pill, string down, int level)
    {
        GameObject hero = Make("hero", typeof(AudioSource), typeof(Rigidbody), typeof(Collider), type);
        Component lives = hero.GetComponent(type);
        // The field names are built from the test data. For Lives2 they are explosion26,
        // PainSound26, down3 and PainSounddown3.
        Set(lives, "explosion" + obstacle, Make("explosion").transform);
        Set(lives, "PainSound" + obstacle, new AudioClip("pain"));
        Set(lives, down, Make("fall").transform);
        Set(lives, "PainSound" + down, new AudioClip("fall"));
        Run(1);
        Assert.Contains("Lives: 2", GUI.drawn);
        // From the HUD's 2, an obstacle lowers lives to 1 and spawns the explosion, and a pill
        // raises them back to 2 without loading anything.
        Touch(hero, "collide" + obstacle);
        Assert.Contains("Lives: 1", GUI.drawn);
        Assert.NotNull(GameObject.Find("explosion(Clone)"));
        Touch(hero, pill);
        Assert.Contains("Lives: 2", GUI.drawn);
        Assert.Equal(0, Application.loadedLevel);
        // A fall contact from 2 lives ends with Lives at −8, the pain then fall sounds in that
        // order, and the level loaded.
        Touch(hero, down);
        Assert.Equal(-8, type.GetField("Lives").GetValue(lives));
        Assert.Equal(new[] { "pain", "fall" }, Played(hero));
        Assert.Equal(level, Application.loadedLevel);
    }

    [Fact]
    public void CoinAddsHundredToBothScoreHuds()
    {
        // gscore is static and survives between tests, so it is set here. Both HUD scripts draw
        // it, which gives two identical strings.
        score.gscore = 0;
        Make("hud", typeof(score), typeof(Score2));
        GameObject hero = Make("hero", typeof(Rigidbody), typeof(Collider));
        GameObject coin = Make("coin", typeof(AudioSource), typeof(Collider), typeof(Counter2));
        // The coin is a trigger and sits at x 5, away from the hero. The first frame shows both
        // HUDs at 0 before the hero is moved onto it.
        coin.GetComponent<Collider>().isTrigger = true;
        coin.GetComponent<Counter2>().coin2 = Make("sparkle").transform;
        coin.GetComponent<Counter2>().moneySound2 = new AudioClip("money");
        Place(coin, 5);
        Run(1);
        Assert.Equal(new[] { "Score: 0", "Score: 0" }, GUI.drawn);
        Place(hero, 5);
        Run(1);
        Assert.Equal(new[] { "Score: 100", "Score: 100" }, GUI.drawn);
        Assert.NotNull(GameObject.Find("sparkle(Clone)"));
        Assert.True(coin == null);
        // The money sound outlives the coin that is removed in the same frame.
        Assert.Equal("money", GameObject.Find("One shot audio").GetComponent<AudioSource>().played.Single().name);
    }

    [Fact]
    public void UpgradeScreenHoldsTimeUntilClickThenTakes2000()
    {
        // Starting from 500, taking 2000 is expected to leave −1500: the score may go negative.
        score.gscore = 500;
        GameObject upgrade = Make("upgrade", typeof(Upgrading));
        upgrade.GetComponent<Upgrading>().screen = Make("next").transform;
        Run(5);
        Assert.Equal(0, Time.timeScale);
        // Five frames at time scale 0 leave Time.time at 0.02, a single frame's worth, so the
        // clock is held from the second frame on.
        Assert.Equal(0.02f, Time.time);
        Input.SetMouseButton(0, true);
        // A left click removes the screen, restores time scale 1, takes the score and clones the
        // screen prefab.
        Run(1);
        Assert.True(upgrade == null);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(-1500, score.gscore);
        Assert.NotNull(GameObject.Find("next(Clone)"));
    }

    [Theory]
    [InlineData(typeof(Begin2))]
    [InlineData(typeof(Begin3))]
    public void BeginHoldsTimeUntilLeftClick(Type type)
    {
        GameObject begin = Make("begin", type);
        // As with Upgrading, the clock shows only one frame after five. A left click removes the
        // object and restores time scale 1.
        Run(5);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0.02f, Time.time);
        Input.SetMouseButton(0, true);
        Run(1);
        Assert.True(begin == null);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void BallHitExplodesAndPlayerContactSpawnsJumpPrompt()
    {
        Explosion explosion = Make("barrel", typeof(AudioSource), typeof(Collider), typeof(Explosion)).GetComponent<Explosion>();
        explosion.explosion = Make("blast").transform;
        explosion.Fire = Make("fire").transform;
        explosion.Fire2 = Make("fire2").transform;
        explosion.Zera = Make("Zera").transform;
        explosion.ExplosionSound = new AudioClip("bang");
        explosion.FireSound = new AudioClip("burn");
        JumpPrompt3 prompt = Make("prompt", typeof(Collider), typeof(JumpPrompt3)).GetComponent<JumpPrompt3>();
        prompt.JumpPrompt = Make("Jump!").transform;
        // The prompt is placed at x 10 so the bodies dropped on the barrel at the origin do not
        // touch it.
        Place(prompt.gameObject, 10);
        // The first contacts are the wrong tags for each object: the barrel needs a ball and the
        // prompt needs the Player. Nothing spawns until the swapped pair that follows.
        Touch(explosion.gameObject, "Player");
        Touch(prompt.gameObject, "ball");
        Assert.Null(GameObject.Find("blast(Clone)"));
        Assert.Null(GameObject.Find("Jump!(Clone)"));
        Touch(explosion.gameObject, "ball");
        Touch(prompt.gameObject, "Player");
        // The barrel clones blast, fire, fire2 and Zera and plays bang then burn. The prompt
        // clones Jump!.
        foreach (string spawned in new[] { "blast", "fire", "fire2", "Zera", "Jump!" })
            Assert.NotNull(GameObject.Find(spawned + "(Clone)"));
        Assert.Equal(new[] { "bang", "burn" }, Played(explosion.gameObject));
    }

    [Fact]
    public void PlayerNameIsKeptInPlayerPrefsAndShownAgain()
    {
        // The stored name must appear on the first frame, read from PlayerPrefs under the key
        // "Player".
        PlayerPrefs.SetString("Player", "Ann");
        HealthBar bar = Make("name", typeof(HealthBar)).GetComponent<HealthBar>();
        Run(1);
        Assert.Contains("Ann", GUI.drawn);
        // Typed text is appended to the name and saved, so "Ann" becomes "Anna" in PlayerPrefs.
        GUI.typed = "a";
        Run(1);
        Assert.Equal("Anna", PlayerPrefs.GetString("Player"));
        // Clearing the field and running a frame shows "Anna" again: the name shown survives being
        // cleared from the component's field.
        bar.playerName = "";
        Run(1);
        Assert.Contains("Anna", GUI.drawn);
    }
}
