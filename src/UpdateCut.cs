using UnityEngine;

public class UpdateCut
{
    private const int DELAY = 5;

    //Delay before cutting, to avoid a frame skipping problems (mesh freeze during frame)
    public int delay;

    // Texture Renderer to update
    private Renderer renderer;

    // Time since the last frame
    private int tick;

    public UpdateCut(Renderer renderer)
    {
        this.renderer = renderer;
        // Every new instance starts with the default delay of 5.
        this.delay = UpdateCut.DELAY;
        // Tick count starts at zero for each new instance.
        this.tick = 0;
    }
}
