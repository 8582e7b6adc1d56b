/*
 * Covers the scene scripts one at a time, each built with Create and, where time matters, run with
 * Engine.PlayFrame or Play for a number of seconds. Shared static state ties them together.
 * Manager fields such as transport_number and scene_number set prices and looks, PlayerPrefs keys
 * pick vehicle parts, and the main camera's position drives background recycling, parallax and
 * dragging. Each test sets that state before the frames that read it run.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class SceneScriptTests : World
{
    [Fact]
    public void FerryPrice()
    {
        // transport_number 1 gives a ferry price of -400, written once a frame has run.
        Manager.transport_number = 1;
        FerryScript ferry = Create<FerryScript>(script => script.price = script.gameObject.AddComponent<Text>());
        Engine.PlayFrame(0.25f);
        Assert.Equal("-400", ferry.price.text);
    }

    [Fact]
    public void BackToTheGarage()
    {
        // Three scenes, so index 1 is Garage for FinishScript.Scene to return to.
        SceneManager.build_list = new string[] { "Menu", "Garage", "Map" };
        NewGame();
        SceneManager.LoadScene(2);
        FinishScript finish = Create<FinishScript>();
        // Scene loads scene 1, and the FinishScript does not survive the load.
        finish.Scene();
        Assert.Equal(1, Manager.scene_number);
        Assert.True(finish == null);
    }

    /// <summary>
    /// Each part has an old and a new form; transport_number 3 matches the Wheel_3 key that the
    /// first test writes.
    /// </summary>
    static FeatureScript Vehicle(GameObject frame_old)
    {
        GameObject wheel_old = new GameObject("wheel");
        wheel_old.tag = "wheel_old";
        GameObject wheel_new = new GameObject("wheel");
        wheel_new.tag = "wheel_new";
        return Create<FeatureScript>(feature =>
        {
            feature.transport_number = 3;
            feature.muffler_old = new GameObject("muffler_old");
            feature.muffler_new = new GameObject("muffler_new");
            feature.frame_old = frame_old;
            feature.frame_new = new GameObject("frame_new");
            feature.transport_part = new SpriteRenderer[] { new GameObject("body").AddComponent<SpriteRenderer>() };
            feature.transport_sprite_old = new Sprite[] { new Sprite() };
            feature.transport_sprite_new = new Sprite[] { new Sprite() };
        });
    }

    [Fact]
    public void VehicleParts()
    {
        // With this Wheel_3 value every pair shows its new form: new muffler and frame, no old
        // wheel found, and the new body sprite.
        PlayerPrefs.SetString("Wheel_3", "0,2,0,0,0,2,2,2");
        MainCamera().AddComponent<GarageScript>();
        GameObject frame_old = new GameObject("frame_old");
        FeatureScript feature = Vehicle(frame_old);
        Assert.True(feature.muffler_new.activeSelf);
        Assert.False(feature.muffler_old.activeSelf);
        Assert.True(feature.frame_new.activeSelf);
        Assert.False(frame_old.activeSelf);
        Assert.Empty(GameObject.FindGameObjectsWithTag("wheel_old"));
        Assert.Single(GameObject.FindGameObjectsWithTag("wheel_new"));
        Assert.Same(feature.transport_sprite_new[0], feature.transport_part[0].sprite);
    }

    [Fact]
    public void VehicleWithoutGarageKeyShowsOldParts()
    {
        // Without a Wheel_3 key every pair keeps its old form; frame_old is null here and the
        // script still runs.
        MainCamera().AddComponent<GarageScript>();
        FeatureScript feature = Vehicle(null);
        Assert.True(feature.muffler_old.activeSelf);
        Assert.False(feature.muffler_new.activeSelf);
        Assert.False(feature.frame_new.activeSelf);
        Assert.Empty(GameObject.FindGameObjectsWithTag("wheel_new"));
        Assert.Same(feature.transport_sprite_old[0], feature.transport_part[0].sprite);
    }

    static CycleScript Background(GameObject camera)
    {
        CycleScript cycle = Create<CycleScript>(script =>
        {
            script.part = new Transform[4];
            for (int i = 0; i < 4; i++)
            {
                script.part[i] = new GameObject("part").transform;
                script.part[i].position = new Vector3(10 * i, 0);
            }
        });
        // Half the span of the parts is 20: a part more than 20 behind jumps 40 ahead.
        camera.transform.position = new Vector3(25, 0);
        Play(1.25f);
        return cycle;
    }

    [Fact]
    public void RecycleBackground()
    {
        CycleScript cycle = Background(MainCamera());
        // Part 0 at x 0 is 25 behind the camera at 25 and jumps to 40, while part 1 at 10 is 15
        // behind and stays.
        Assert.Equal(40, cycle.part[0].position.x);
        Assert.Equal(10, cycle.part[1].position.x);
    }

    [Fact]
    public void BackgroundRecyclesBackwardsOnePartATick()
    {
        GameObject camera = MainCamera();
        CycleScript cycle = Background(camera);
        // At -5, part 0 at 40 and part 3 at 30 are both over 20 ahead, yet one tick moves only
        // part 0, back 40 to 0. The next tick moves part 3 to -10, while part 1 at 10, 15 ahead,
        // stays.
        camera.transform.position = new Vector3(-5, 0);
        Play(0.25f);
        Assert.Equal(0, cycle.part[0].position.x);
        Play(0.25f);
        Assert.Equal(-10, cycle.part[3].position.x);
        Assert.Equal(10, cycle.part[1].position.x);
    }

    [Fact]
    public void Parallax()
    {
        Material received = null;
        // ChangeMaterial is static and is raised while the scene is created, so the listener is
        // attached before Create and detached right after, leaving no handler behind for later
        // tests.
        SceneScript.change_material listen = soft => received = soft;
        SceneScript.ChangeMaterial += listen;
        MainCamera().transform.position = new Vector3(8, 3);
        SceneScript scene = Create<SceneScript>(script =>
        {
            script.soft = new Material();
            script.background = new Transform[] { new GameObject("far").transform, new GameObject("near").transform };
            script.speed = new float[] { 0.5f, 0.25f };
        });
        SceneScript.ChangeMaterial -= listen;
        Assert.Same(scene.soft, received);
        // The scene also registers its transform as Manager.scene_directory.
        Assert.Same(scene.transform, Manager.scene_directory);
        // After one frame each layer sits at the camera's x times its speed, with y 0: 8 × 0.5 = 4
        // and 8 × 0.25 = 2.
        Engine.PlayFrame(0.25f);
        Assert.Equal(new Vector3(4, 0), scene.background[0].position);
        Assert.Equal(new Vector3(2, 0), scene.background[1].position);
    }

    /// <summary>
    /// The vehicle at (10, 1) carries TransportScript and the camera carries CameraScript; the drag
    /// starts from screen point (100, 100) after one frame.
    /// </summary>
    static (ScrollCamera, GameObject) Drag()
    {
        GameObject vehicle = new GameObject("vehicle");
        vehicle.AddComponent<TransportScript>();
        vehicle.transform.position = new Vector3(10, 1);
        GameObject camera = MainCamera();
        camera.AddComponent<CameraScript>();
        ScrollCamera scroll = Create<ScrollCamera>();
        Engine.PlayFrame(0.25f);
        scroll.OnPointerDown(new PointerEventData { position = new Vector2(100, 100) });
        return (scroll, camera);
    }

    [Fact]
    public void DragTheCamera()
    {
        (ScrollCamera scroll, GameObject camera) = Drag();
        // The expected position fits the vehicle plus a difference equal to the pointer move times
        // -1/40: a move of (-80, 20) gives (2, -0.5), so (10, 1) becomes (12, 0.5).
        scroll.OnDrag(new PointerEventData { position = new Vector2(20, 120) });
        Engine.PlayFrame(0.25f);
        Assert.Equal(new Vector3(12, 0.5f), camera.transform.position);
    }

    [Fact]
    public void CameraDragIsClamped()
    {
        (ScrollCamera scroll, GameObject camera) = Drag();
        // Far drags clamp the difference to 12 in x and 1.5 in y, opposite in sign to the drag.
        scroll.OnDrag(new PointerEventData { position = new Vector2(2000, -1000) });
        Assert.Equal(new Vector3(-12, 1.5f), camera.GetComponent<CameraScript>().difference);
        scroll.OnDrag(new PointerEventData { position = new Vector2(-2000, 1000) });
        Assert.Equal(new Vector3(12, -1.5f), camera.GetComponent<CameraScript>().difference);
    }

    [Fact]
    public void Skydiver()
    {
        AircraftScript aircraft = Create<AircraftScript>();
        aircraft.transform.position = new Vector3(0, 100);
        SkydiverScript skydiver = Create<SkydiverScript>(script => script.replace = aircraft);
        skydiver.transform.position = new Vector3(0, 100);
        // Ten seconds take the skydiver from y 100 down to 95.
        Play(10);
        Assert.Equal(95, skydiver.transform.position.y);
        // Past 15 s the aircraft takes it back.
        Play(5.25f);
        Assert.Equal(100, skydiver.transform.position.y);
    }

    [Fact]
    public void DriftingObject()
    {
        // A fixed seed makes the set of objects that remain repeatable, so left[0] can be checked
        // at an exact position.
        Random.InitState(1);
        for (int i = 0; i < 300; i++)
        {
            Create<OtherScript>();
        }
        Play(1);
        OtherScript[] left = System.Array.ConvertAll(GameObject.FindGameObjectsWithTag("Untagged"),
            game_object => game_object.GetComponent<OtherScript>());
        // Of the 300, between 70 and 130 remain after one second, and left[0] sits at (-1, 0.2).
        Assert.InRange(left.Length, 70, 130);
        Assert.Equal(new Vector3(-1, 0.2f), left[0].transform.position);
        // By 45.25 seconds in all, that survivor is destroyed too.
        Play(44.25f);
        Assert.True(left[0] == null);
    }

    [Fact]
    public void RoadDirection()
    {
        RoadScript road = Create<RoadScript>();
        // A new road keeps unit scale.
        Assert.Equal(new Vector3(1, 1, 1), road.transform.localScale);
    }

    [Fact]
    public void Music()
    {
        AudioClip[] clips = new AudioClip[] { new AudioClip(), new AudioClip(), new AudioClip() };
        SoundScript music = Create<SoundScript>(script =>
        {
            script.gameObject.AddComponent<AudioSource>();
            script.clip = clips;
        });
        AudioSource sound = music.GetComponent<AudioSource>();
        // The first clip may be any of the three, so the test takes its index and follows the
        // order from there.
        Assert.True(sound.isPlaying);
        int playing = System.Array.IndexOf(clips, sound.clip);
        Assert.InRange(playing, 0, 2);
        // Each clip that ends is followed by the next, and the last by the first.
        for (int i = 0; i < 3; i++)
        {
            // Stopping the source and running a frame makes the clip count as ended.
            sound.Stop();
            Engine.PlayFrame(0.25f);
            playing = (playing + 1) % 3;
            Assert.Same(clips[playing], sound.clip);
            Assert.True(sound.isPlaying);
        }
    }

    [Fact]
    public void SpawnTheVehicle()
    {
        Manager.transport_number = 1;
        GameObject[] transport = new GameObject[] { new GameObject("truck"), new GameObject("lorry") };
        transport[1].AddComponent<TransportScript>();
        // transport_number 1 selects transport[1], the lorry.
        SpawnTransport spawn = Create<SpawnTransport>(script => script.transport = transport);
        GameObject spawner = spawn.gameObject;
        Engine.PlayFrame(0.25f);
        SceneManager.LoadScene(4);
        Assert.True(spawn == null);
        Assert.True(spawner != null);
        // After the frame and the scene load, the spawner object stays without its script. Its
        // child 0 is named lorry and has TransportScript, while transport[1] reads as null, so the
        // child is not that object.
        Transform vehicle = spawner.transform.GetChild(0);
        Assert.Equal("lorry", vehicle.gameObject.name);
        Assert.True(vehicle.GetComponent<TransportScript>() != null);
        Assert.True(transport[1] == null);
    }

    [Fact]
    public void SpringReset()
    {
        // The local position set during Create is the one restored: the later move and tilt are
        // undone when the object is enabled again.
        SpringScript spring = Create<SpringScript>(script => script.transform.localPosition = new Vector3(1, 2));
        spring.transform.localPosition = new Vector3(4, 0);
        spring.transform.rotation = new Quaternion(0, 0, 0.5f, 1);
        spring.gameObject.SetActive(false);
        spring.gameObject.SetActive(true);
        Assert.Equal(new Vector3(1, 2), spring.transform.localPosition);
        Assert.Equal(Quaternion.identity, spring.transform.rotation);
    }

    static TrailerScript Trailer()
    {
        // The platform carries both joints and a renderer; rotation_platform 0.3 is the tilt at
        // which tipping stops.
        return Create<TrailerScript>(trailer =>
        {
            trailer.gameObject.AddComponent<AudioSource>();
            trailer.platform = new GameObject("platform").transform;
            trailer.platform.gameObject.AddComponent<HingeJoint2D>();
            trailer.platform.gameObject.AddComponent<FixedJoint2D>();
            trailer.platform_renderer = new SpriteRenderer[] { trailer.platform.gameObject.AddComponent<SpriteRenderer>() };
            trailer.rotation_platform = 0.3f;
        });
    }

    [Fact]
    public void TipperTrailer()
    {
        TrailerScript trailer = Trailer();
        HingeJoint2D hinge = trailer.platform.GetComponent<HingeJoint2D>();
        FixedJoint2D fix = trailer.platform.GetComponent<FixedJoint2D>();
        AudioSource sound = trailer.GetComponent<AudioSource>();
        // Tipping: Unload(true) frees the fixed joint, runs the hinge at -16 and plays the sound.
        trailer.Unload(true);
        Assert.False(fix.enabled);
        Assert.Equal(-16, hinge.motor.motorSpeed);
        Assert.True(sound.isPlaying);
        // The hinge motor turns the platform; past rotation_platform the script stops it.
        trailer.platform.localRotation = new Quaternion(0, 0, 0.35f, 1);
        Engine.PlayFrame(0.25f);
        Assert.Equal(0, hinge.motor.motorSpeed);
        Assert.False(sound.isPlaying);

        // Lowering runs the motor at 24 and keeps the fixed joint off until the platform is nearly
        // level, here z 0.005; then the motor stops and the joint locks again.
        trailer.Unload(false);
        Assert.Equal(24, hinge.motor.motorSpeed);
        Engine.PlayFrame(0.25f);
        Assert.False(fix.enabled);
        trailer.platform.localRotation = new Quaternion(0, 0, 0.005f, 1);
        Engine.PlayFrame(0.25f);
        Assert.Equal(0, hinge.motor.motorSpeed);
        Assert.True(fix.enabled);
    }

    [Fact]
    public void TrailerPlatformIsSeeThroughInFactoryScenes()
    {
        // Each trailer is created after scene_number is set; scene 34 gives the platform alpha
        // 180/255, while scenes 35 and 3 leave it at 1.
        Manager.scene_number = 34;
        Assert.Equal(180 / 255f, Trailer().platform_renderer[0].color.a);
        Manager.scene_number = 35;
        Assert.Equal(1, Trailer().platform_renderer[0].color.a);
        Manager.scene_number = 3;
        Assert.Equal(1, Trailer().platform_renderer[0].color.a);
    }

    [Fact]
    public void DestroyZone()
    {
        // Any collider entering the zone has its object destroyed, so rock reads as null.
        DestroyScript zone = Create<DestroyScript>();
        GameObject rock = new GameObject("rock");
        zone.gameObject.SendMessage("OnTriggerEnter2D", rock.AddComponent<Collider2D>());
        Assert.True(rock == null);
    }
}
