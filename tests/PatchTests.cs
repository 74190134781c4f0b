/*
 * Checks that, once the plugin is loaded, entering the run or fall state on a fresh player leaves
 * both flags false.
 */
using Xunit;

namespace RunAndGun.Tests
{
    public class PatchTests
    {
        // Loaded once, as the loader does; the patches hold for the whole process.
        static PatchTests() => new BasePlugin().Load();

        [Fact]
        public void SprintKeepsWeaponUp()
        {
            var player = new Player();
            new PLOC_Run { m_owner = player }.Enter();
            // The test fails if either flag is set, because the stub EnterMoveState sets both to
            // true.
            Assert.False(player.FPItemHolder.ItemDownTrigger || player.Locomotion.IsRunning);
        }

        [Fact]
        public void FallKeepsWeaponUp()
        {
            var player = new Player();
            new PLOC_Fall { m_owner = player }.Enter();
            Assert.False(player.FPItemHolder.ItemDownTrigger || player.Locomotion.IsRunning);
        }
    }
}
