// Stand-in for the game (a host): the player states that the plugin patches.
namespace Unity
{
}

namespace UnityEngine
{
}

public class ItemHolder
{
    public bool ItemDownTrigger;
}

public class Locomotion
{
    public bool IsRunning;
}

public class Player
{
    public ItemHolder FPItemHolder = new();

    public Locomotion Locomotion = new();

    // Entering a move state lowers the held item and marks the player running.
    public void EnterMoveState()
    {
        FPItemHolder.ItemDownTrigger = true;
        Locomotion.IsRunning = true;
    }
}

public class PLOC_Run
{
    public Player m_owner;

    public void Enter() => m_owner.EnterMoveState();
}

public class PLOC_Fall
{
    public Player m_owner;

    public void Enter() => m_owner.EnterMoveState();
}
