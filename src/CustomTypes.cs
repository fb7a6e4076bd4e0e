/// <summary>
/// Plain enumerations; members count up from zero unless given explicit values, as noted below.
/// </summary>
public enum OverworldBackgroundSound { BusyHighway, CountryRoad }
public enum CharacterFollowerState { Idling, Following, Avoiding }
public enum MouseCursorState { Hide, SystemCursor, GameCursor }
/// <summary>
/// Values are powers of two, so layers combine as a bit mask, e.g. Default | Jump is 5.
/// </summary>
public enum NavMeshLayer {Default = 1, NotWalkable = 2, Jump = 4, Conditional = 8}
public enum MarquezFarmSignalState { Barn, Tune, Cave }
/// <summary>
/// INVISIBLE equals Hide (1), so it is an alias rather than a third state.
/// </summary>
public enum ElkhornMineCullMode { Show, Hide, INVISIBLE = Hide }
public enum MarquezFarmHouseActionMode { Enter, Exit }
public enum ElkhornMineGhostType { Default, Observer, Walker }
public enum ModalPlacement { Above, Below, Left, Right }
public enum RendererDriverPropertyType { Float, Vector, Color }
public enum RenderPass { PreRender, PostRender }
