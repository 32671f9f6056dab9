/// <summary>
/// Enumerations for vehicle control input, traffic signal state, vehicle occupancy and lane
/// position.
/// </summary>
public enum ControlMode
{
    simple = 1,
    touch = 2
}

public enum TrafficMode
{
    Go = 1,
    Wait = 2,
    Stop = 3
}

public enum VehicleStatus
{
    EmptyOff,
    EmptyOn,
    AI,
    Player
}

public enum WayMove
{
    Center = 1,
    Right = 2,
    Left = 3
}
