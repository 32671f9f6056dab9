using UnityEngine;
using Invector.CharacterController;
using Invector;
namespace Invector.EventSystems
{
    /// <summary>
    /// Anything able to fight in melee; it also receives attacks, as it extends vIAttackReceiver.
    /// </summary>
    public interface vIMeleeFighter : vIAttackReceiver
    {
        /// <summary>
        /// Enable Hit and recoil triggers
        /// </summary>
        void OnEnableAttack();
        /// <summary>
        /// Disable Hit and recoil triggers
        /// </summary>
        void OnDisableAttack();
        /// <summary>
        /// Reset Hit and recoil triggers
        /// </summary>
        void ResetAttackTriggers();
        /// <summary>
        /// Break attack
        /// </summary>
        void BreakAttack(int breakAtkID);
        /// <summary>
        /// Active Recoil animation
        /// </summary>
        /// <param name="recoilID">RecoilAnimation ID</param>
        void OnRecoil(int recoilID);
        /// <summary>
        /// Return if the vIMeleeFighter is blocking an atack
        /// </summary>
        bool isBlocking { get; }
        /// <summary>
        /// Return if the vIMeleeFighter is attacking
        /// </summary>
        bool isAttacking { get; }
        /// <summary>
        /// Return if is armed
        /// </summary>
        bool isArmed { get; }
        /// <summary>
        /// Character Controller
        /// </summary>
        vCharacter character { get; }
        /// <summary>
        /// Return the transform
        /// </summary>
        Transform transform { get; }
        /// <summary>
        /// Return the gameObject
        /// </summary>
        GameObject gameObject { get; }
    }
}
