// Stand-in for the HOTween tweening plug-in: the game only names its namespace in a using.
namespace Holoville.HOTween
{
}
