// Relative to where the mover faces, in clockwise order.
public enum GridDirection { Forward, Right, Backward, Left }
