/*
 * Billboard render modes: normal, horizontal or vertical.
 */
using UnityEngine;
using DigitalRuby.PyroParticles;
using System;
using Object = UnityEngine.Object;

public enum RenderBillBoardType { Normal, Horizontal, Vertical }
