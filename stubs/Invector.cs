// Stand-in for the Invector character assets, which can't be had here: the types that the shared
// interfaces and delegates name, with no member called, so empty.
namespace Invector.CharacterController
{
    public class vCharacter
    {
    }
}

namespace Invector.EventSystems
{
    public class vDamage
    {
    }
}

namespace Invector.ItemManager
{
    public class vItem
    {
    }

    public class vItemSlot
    {
    }
}

public class vShooterWeapon
{
}
