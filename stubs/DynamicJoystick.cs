// Stand-in for the joystick asset's DynamicJoystick: a finger dragging it sets the axes.
public sealed class DynamicJoystick
{
    public static DynamicJoystick Instance { get; } = new DynamicJoystick();

    public float Horizontal { get; set; }
    public float Vertical { get; set; }
}
