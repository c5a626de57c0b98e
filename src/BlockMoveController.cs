/*
 * Tracks a grid cell and a facing from 0 to 3, moves one cell relative to the facing, and turns in
 * quarter turns.
 */
using UnityEngine;

public class BlockMoveController : MonoBehaviour {
    public int X, Y;
    public int Facing; // quarter turns clockwise from +Y

    public void MoveTo(GridDirection dir) {
        int heading = (Facing + (int)dir) % 4;
        // Headings 0 to 3 step (0,+1), (+1,0), (0,-1) and (-1,0); C#'s % keeps the sign, so (1 -
        // 2) % 2 is -1.
        X += (2 - heading) % 2;
        Y += (1 - heading) % 2;
    }

    public void Turn(int rot) {
        // rot % 4 lies within -3..3, so adding 4 keeps the sum non-negative: Facing 0 with rot -5
        // gives (0 - 1 + 4) % 4 = 3.
        Facing = (Facing + rot % 4 + 4) % 4;
    }
}
