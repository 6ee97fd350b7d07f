// Stand-in for XNA's Microsoft.Xna.Framework.GamerServices, which MonoGame lacks. Xbox LIVE's
// sign-in and Marketplace are a sign-in and billing service and are not rebuilt: this signs no
// one in and sells nothing. The copy is unpaid (trial mode) unless a test's own call says paid.
namespace Microsoft.Xna.Framework.GamerServices
{
    /// <summary>
    /// Updates nothing each frame, unlike XNA's component, which pumps the gamer services.
    /// </summary>
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }

    public static class Guide
    {
        // set only by the tests (InternalsVisibleTo); nothing in the game can buy it
        public static bool IsTrialMode { get; internal set; } = true;
    }
}
