using System.Linq;
using SWS;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Utility;
using Xunit;

/// <summary>
/// Each job played through the scripts on the stand-in engine, whose state is static: a test starts
/// with an empty scene, and the tests of this one class never run in parallel.
/// </summary>
public class JobTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so this clears the static objects, coroutines
    /// and clock before every test.
    /// </summary>
    public JobTests() => EngineHost.Clear();

    static PathManager Path(string name, params Vector3[] points)
    {
        var path = new GameObject(name).AddComponent<PathManager>();
        path.waypoints = points.Select(point =>
        {
            var waypoint = new GameObject(name + " waypoint").transform;
            waypoint.position = point;
            return waypoint;
        }).ToArray();
        return path;
    }

    /// <summary>
    /// Only the "Player" tag sets this collider apart from the untagged waiter below.
    /// </summary>
    static Collider Player() => new GameObject("player") { tag = "Player" }.AddComponent<Collider>();

    /// <summary>The president on a three-waypoint walk to the car, one event a waypoint.</summary>
    static PresidentControllerScript President()
    {
        var president = new GameObject("president");
        var mover = president.AddComponent<splineMove>();
        // The walk is 5 + 5 = 10 units long.
        mover.pathContainer = Path("walk", new Vector3(0, 0, 0), new Vector3(5, 0, 0), new Vector3(5, 0, 5));
        mover.events.AddRange(mover.pathContainer.waypoints.Select(_ => new UnityEvent()));
        var script = president.AddComponent<PresidentControllerScript>();
        script.animator = president.AddComponent<Animator>();
        script.point = new GameObject("seat").transform;
        // The seat is off the last waypoint at (5, 0, 5), so being seated is a visible move.
        script.point.position = new Vector3(6, 1, 5);
        script.point.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
        var door = new GameObject("door");
        door.AddComponent<Animator>();
        script.cardooranimatio = door.AddComponent<CarDoorAnimation>();
        return script;
    }

    static bool DoorPlayed(PresidentControllerScript president) =>
        president.cardooranimatio.GetComponent<Animator>().GetBool("open");

    [Fact]
    public void EatButtonShowsOnlyWhileThePlayerIsAtTheChair()
    {
        var eatbtn = new GameObject("eatbtn");
        eatbtn.SetActive(false);
        var chair = new GameObject("chair");
        chair.AddComponent<ChairSitControllerScript>().eatbtn = eatbtn;
        var waiter = new GameObject("waiter").AddComponent<Collider>();
        var player = Player();

        // The untagged waiter entering and leaving changes nothing in either direction. Only the
        // player's own exit hides the button.
        chair.SendMessage("OnTriggerEnter", waiter);
        Assert.False(eatbtn.activeSelf);
        chair.SendMessage("OnTriggerEnter", player);
        Assert.True(eatbtn.activeSelf);
        chair.SendMessage("OnTriggerExit", waiter);
        Assert.True(eatbtn.activeSelf);
        chair.SendMessage("OnTriggerExit", player);
        Assert.False(eatbtn.activeSelf);
    }

    [Fact]
    public void EnteringTheTrayStateClearsWalkAndPlace()
    {
        var animator = new GameObject("woman").AddComponent<Animator>();
        animator.SetBool("walk", true);
        animator.SetBool("place", true);

        new WomenPlaceTrayStateListener().OnStateEnter(animator, default, 0);

        Assert.False(animator.GetBool("walk"));
        Assert.False(animator.GetBool("place"));
    }

    [Fact]
    public void CarDrivesItsPathWithSpinningWheelsUntilStopped()
    {
        var car = new GameObject("car");
        car.AddComponent<splineMove>().pathContainer = Path("road", new Vector3(0, 0, 0), new Vector3(20, 0, 0));
        var controller = car.AddComponent<SplineMoveCarControllerScript>();
        controller.wheels = Enumerable.Range(0, 4).Select(_ => new GameObject("wheel")).ToArray();
        foreach (var wheel in controller.wheels)
        {
            // The assertions below expect turning about x, so this value about z is not the one in
            // force while driving.
            wheel.AddComponent<AutoMoveAndRotate>().rotateDegreesPerSecond.value = new Vector3(0, 0, 90);
        }

        EngineHost.Play(0.5f);
        // Before StartMovement, half a second of frames leaves every wheel unturned.
        Assert.All(controller.wheels, wheel => Assert.Equal(Quaternion.identity, wheel.transform.rotation));

        controller.StartMovement();
        EngineHost.Play(1f);
        Assert.InRange(car.transform.position.x, 4f, 5f);
        // 150° over the 50 frames of one second is 3° a frame. Only x and w are compared, to 3
        // decimals.
        var turned = Quaternion.Euler(new Vector3(150, 0, 0));
        Assert.All(controller.wheels, wheel =>
        {
            Assert.Equal(turned.x, wheel.transform.rotation.x, 3);
            Assert.Equal(turned.w, wheel.transform.rotation.w, 3);
        });

        controller.Stop();
        var stoppedAt = car.transform.position;
        var wheelAt = controller.wheels[0].transform.rotation;
        EngineHost.Play(0.5f);
        // The comparison is exact, so any movement at all after Stop fails it.
        Assert.Equal(stoppedAt, car.transform.position);
        Assert.Equal(wheelAt, controller.wheels[0].transform.rotation);
    }

    [Fact]
    public void PresidentWalksToTheCarAndIsSeatedASecondAfterArriving()
    {
        var president = President();
        // One frame runs Start before Move is called.
        EngineHost.Play(EngineHost.FrameSeconds);

        president.Move();
        Assert.True(president.animator.GetBool("walk"));
        EngineHost.Play(1f);
        // The first frame only reaches waypoint 0, and then 49 frames of 0.1 unit each give x =
        // 4.9. The car flag and the door are still unset.
        Assert.InRange(president.transform.position.x, 4f, 5f);
        Assert.False(president.animator.GetBool("car"));
        Assert.False(DoorPlayed(president));

        // The 10 units take about 101 frames, or 2.02 s. By 2.5 s in total the last waypoint's
        // event has run.
        EngineHost.Play(1.5f);
        Assert.True(president.animator.GetBool("car"));
        Assert.True(DoorPlayed(president));
        Assert.Equal(new Vector3(5, 0, 5), president.transform.position);

        // At 3.5 s in total, more than a second after arriving, the president sits exactly at the
        // seat's position and rotation. The next second shows the president staying there.
        EngineHost.Play(1f);
        Assert.Equal(president.point.position, president.transform.position);
        Assert.Equal(president.point.rotation, president.transform.rotation);
        EngineHost.Play(1f);
        Assert.Equal(president.point.position, president.transform.position);
    }

    static (FinishPointScript finish, GameObject panel) FinishPoint(PresidentControllerScript president)
    {
        var finish = new GameObject("finish").AddComponent<FinishPointScript>();
        finish.PresidentAnimator = president.animator;
        finish.cardooranimation = president.cardooranimatio;
        finish.pposition = new GameObject("stand");
        // The stand point is off the home path, which runs from (8, 0, 6) to (8, 0, 8).
        finish.pposition.transform.position = new Vector3(8, 0, 5);
        finish.path = Path("home", new Vector3(8, 0, 6), new Vector3(8, 0, 8));
        var panel = new GameObject("level complete");
        panel.SetActive(false);
        new GameObject("GamePlayScript").AddComponent<GamePlayScript>().levelcompletepanel = panel;
        return (finish, panel);
    }

    [Fact]
    public void PlayerStayingAtTheFinishLetsThePresidentOutThenCompletesTheLevel()
    {
        var president = President();
        var (finish, panel) = FinishPoint(president);
        var player = Player();
        EngineHost.Play(EngineHost.FrameSeconds);
        // Sets the car flag to true, as if the president were already seated.
        president.animator.SetBool("car", true);

        finish.gameObject.SendMessage("OnTriggerEnter", player);
        // At 2.9 s of staying, the president is still where it was built, and the door has not
        // played.
        EngineHost.Play(2.9f);
        Assert.Equal(new Vector3(0, 0, 0), president.transform.position);
        Assert.False(DoorPlayed(president));

        // By 3.1 s the president stands at the stand point, the door has played, and both the car
        // and walk flags are false.
        EngineHost.Play(0.2f);
        Assert.Equal(finish.pposition.transform.position, president.transform.position);
        Assert.True(DoorPlayed(president));
        Assert.False(president.animator.GetBool("car"));
        Assert.False(president.animator.GetBool("walk"));

        // At 4.6 s the president is walking and somewhere along the home path.
        EngineHost.Play(1.5f);
        Assert.True(president.animator.GetBool("walk"));
        Assert.InRange(president.transform.position.z, 6f, 8f);
        Assert.False(panel.activeSelf);

        // By 6.6 s the panel is shown and the president is at the end of the home path.
        EngineHost.Play(2f);
        Assert.True(panel.activeSelf);
        Assert.Equal(new Vector3(8, 0, 8), president.transform.position);

        // Leaving and re-entering after completion starts nothing: five more seconds leave the
        // president where it is.
        finish.gameObject.SendMessage("OnTriggerExit", player);
        finish.gameObject.SendMessage("OnTriggerEnter", player);
        EngineHost.Play(5f);
        Assert.Equal(new Vector3(8, 0, 8), president.transform.position);
    }

    [Fact]
    public void PlayerLeavingTheFinishWithinThreeSecondsCancelsIt()
    {
        var president = President();
        var (finish, panel) = FinishPoint(president);
        var player = Player();
        EngineHost.Play(EngineHost.FrameSeconds);

        finish.gameObject.SendMessage("OnTriggerEnter", player);
        // The exit comes at 2.5 s, before the 3 s mark. The following 6 s show that no part of the
        // finish sequence ran.
        EngineHost.Play(2.5f);
        finish.gameObject.SendMessage("OnTriggerExit", player);
        EngineHost.Play(6f);

        Assert.Equal(new Vector3(0, 0, 0), president.transform.position);
        Assert.False(DoorPlayed(president));
        Assert.False(president.animator.GetBool("walk"));
        Assert.False(panel.activeSelf);
    }
}
