// Stand-in for the car-controller package, not the package: the settings the scripts switch and the
// controller component they disable. It drives no car.
using UnityEngine;

public class RCC_Settings
{
    static RCC_Settings settings;

    public static RCC_Settings instance => settings ??= new RCC_Settings();

    public bool useAccelerometerForSteering;
    public bool useSteeringWheelForSteering;
}

public class RCC_CarControllerV3 : MonoBehaviour { }
