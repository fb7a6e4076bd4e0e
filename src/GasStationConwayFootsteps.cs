using UnityEngine;

/// <summary>
/// Conway's footsteps in the gas station, played as CharacterFootsteps plays them, beside the
/// platform movement that carries the lamp (GasStationConwayPlatformMovement).
/// </summary>
public class GasStationConwayFootsteps : CharacterFootsteps
{
}
