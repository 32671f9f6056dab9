/*
 * Contracts for receiving a melee attack from an attacker, and for taking damage with an optional
 * hit reaction.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Invector.EventSystems
{
    public interface vIAttackReceiver
    {
        void OnReceiveAttack(vDamage damage, vIMeleeFighter attacker);
    }

    public interface vIDamageReceiver
    {
        void TakeDamage(vDamage damage, bool hitReaction = true);
    }
}
