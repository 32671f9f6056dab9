/*
 * Whether a melee item can only defend, only attack, or do both.
 */
using UnityEngine;
using Invector.EventSystems;
using Invector.ItemManager;

public enum vMeleeType { OnlyDefense, OnlyAttack, AttackAndDefense }
