// Stand-in for the Gree social platform plug-in: the achievement type the game's adapter names.
namespace Gree
{
    public class Achievement
    {
    }
}
