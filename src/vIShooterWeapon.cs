/// <summary>
/// Ammo with an id and a changeable count; its manager checks whether a shooter weapon can reload
/// and reloads it.
/// </summary>
public interface vIAmmo
{
    int id { get; }
    int count { get; set; }
}

public interface vIAmmoManager
{
    bool CanReload(vShooterWeapon weapon);
    void ReloadWeapon(vShooterWeapon weapon);
}
