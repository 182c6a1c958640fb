/*
 * Holds game-wide settings behind set-only properties. Setting pause forwards the value to
 * OnPauseSet, which must be assigned first.
 */
using System;

public class Game
{
    public enum Difficulty
    {
        Easy,
        Normal,
        Hard
    }

    private static Game game;
    public Action<bool> OnPauseSet;

    private Game()
    {

    }

    public bool pause { set { OnPauseSet(value); } }

    public bool mute { set { } }

    public bool vibration { set { } }

    public Difficulty difficulty { set { } }
}
