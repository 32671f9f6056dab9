// The start: builds one scene in code, as the editor would have saved it, plays it on the stand-in
// engine in stubs/ and prints what each script changed.
using System;
using System.Linq;
using SWS;
using UnityEngine;
using UnityEngine.Events;
using UnityStandardAssets.Utility;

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

// Gives the size of a turn from w alone, as 2·acos(w). For example, Euler(0, 90, 0) has w = cos
// 45° ≈ 0.707, and acos of that is 45°, so the result is 90. The axis of the turn is not shown.
static float Degrees(Quaternion turn) => 2 * MathF.Acos(turn.w) * 180 / MathF.PI;

static void Report(string text) => Console.WriteLine($"[{Time.time:0.00} s] {text}");

// The tests show that an untagged collider leaves the eat button hidden, so the "Player" tag is
// what makes the chair respond.
var player = new GameObject("player") { tag = "Player" }.AddComponent<Collider>();

var eatbtn = new GameObject("eatbtn");
// The button starts inactive, so the reports can show it turning on and off.
eatbtn.SetActive(false);
var chair = new GameObject("chair");
chair.AddComponent<ChairSitControllerScript>().eatbtn = eatbtn;

var car = new GameObject("car");
car.AddComponent<splineMove>().pathContainer = Path("road", new Vector3(5, 0, 5), new Vector3(15, 0, 5));
var driver = car.AddComponent<SplineMoveCarControllerScript>();
driver.wheels = Enumerable.Range(1, 4).Select(i => new GameObject("wheel " + i)).ToArray();
foreach (var wheel in driver.wheels)
{
    wheel.AddComponent<AutoMoveAndRotate>();
}
var door = new GameObject("car door");
door.AddComponent<Animator>();

var president = new GameObject("president");
var walk = president.AddComponent<splineMove>();
walk.pathContainer = Path("walk to car", new Vector3(0, 0, 0), new Vector3(5, 0, 0), new Vector3(5, 0, 4));
walk.events.AddRange(walk.pathContainer.waypoints.Select(_ => new UnityEvent()));
var presidentAnimator = president.AddComponent<Animator>();
var presidentScript = president.AddComponent<PresidentControllerScript>();
presidentScript.animator = presidentAnimator;
presidentScript.point = new GameObject("seat point").transform;
presidentScript.point.position = new Vector3(5, 1, 5);
presidentScript.point.rotation = Quaternion.Euler(new Vector3(0, 90, 0));
presidentScript.cardooranimatio = door.AddComponent<CarDoorAnimation>();

var finish = new GameObject("finish point").AddComponent<FinishPointScript>();
finish.PresidentAnimator = presidentAnimator;
finish.cardooranimation = presidentScript.cardooranimatio;
finish.pposition = new GameObject("stand point");
finish.pposition.transform.position = new Vector3(15, 0, 6);
finish.path = Path("walk home", new Vector3(15, 0, 7), new Vector3(15, 0, 12));

var panel = new GameObject("level complete panel");
panel.SetActive(false);
new GameObject("GamePlayScript").AddComponent<GamePlayScript>().levelcompletepanel = panel;

var woman = new GameObject("woman").AddComponent<Animator>();
woman.SetBool("walk", true);
woman.SetBool("place", true);

// Plays one frame first, so that each MonoBehaviour's Start runs before any of the script calls
// below.
EngineHost.Play(EngineHost.FrameSeconds);
// This is read after the first frame, so it includes any value that a Start set on the wheels.
Report("scene started; wheels turn at " + driver.wheels[0].GetComponent<AutoMoveAndRotate>().rotateDegreesPerSecond.value);

chair.SendMessage("OnTriggerEnter", player);
Report("player sits at the chair; eat button shown: " + eatbtn.activeSelf);
chair.SendMessage("OnTriggerExit", player);
Report("player leaves the chair; eat button shown: " + eatbtn.activeSelf);

presidentScript.Move();
Report($"president walks: {presidentAnimator.GetBool("walk")}, at {president.transform.position}");
EngineHost.Play(1.5f);
Report($"president at {president.transform.position}");
// The tests show the car flag and the door being set only after the last waypoint is reached.
EngineHost.Play(0.5f);
Report($"president reached the car: car {presidentAnimator.GetBool("car")}, door opened {door.GetComponent<Animator>().GetBool("open")}");
// The tests show the president is seated one second after arriving, at the seat point's position
// and rotation.
EngineHost.Play(1f);
Report($"president seated at {president.transform.position}, turned {Degrees(president.transform.rotation):0}° about y");

driver.StartMovement();
// The road runs 10 units along x, starting where StartMove puts the car, at the first waypoint.
EngineHost.Play(2.1f);
Report($"car drives: at {car.transform.position}, wheels turned {Degrees(driver.wheels[0].transform.rotation):0}° about x");
// The tests show that both the position and the wheels hold still after Stop.
driver.Stop();
EngineHost.Play(1f);
Report($"car stopped: at {car.transform.position}, wheels turned {Degrees(driver.wheels[0].transform.rotation):0}° about x");

finish.gameObject.SendMessage("OnTriggerEnter", player);
Report("player reaches the finish point");
// The tests show nothing happening at 2.9 s of staying and the president out by 3.1 s, so 3.1 s is
// played here.
EngineHost.Play(3.1f);
Report($"president out of the car at {president.transform.position}: car {presidentAnimator.GetBool("car")}");
EngineHost.Play(1.5f);
Report($"president takes the new path: walk {presidentAnimator.GetBool("walk")}, at {president.transform.position}");
// The tests show the panel shown, and the president at the end of the new path, by this point.
EngineHost.Play(2f);
Report($"president at {president.transform.position}; level complete panel shown: {panel.activeSelf}");

new WomenPlaceTrayStateListener().OnStateEnter(woman, default, 0);
Report($"tray state entered: walk {woman.GetBool("walk")}, place {woman.GetBool("place")}");
