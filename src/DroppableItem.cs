/// <summary>
/// Droppable item type with no fields or methods.
/// </summary>
public class DroppableItem { }
