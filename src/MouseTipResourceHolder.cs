/*
 * Declares a mouse tip that only overrides CanStick to return true. Everything else, including how
 * it is initialised and filled, comes unchanged from MouseTipBase. Its many imports are not used
 * by the code in this class body.
 */
using Config;
using GameData.Domains.Map;
using UnityEngine;
using FrameWork;
using GameData.Domains.Item;
using GameData.Domains.Organization.Display;
using GameData.Domains.Character.Display;
using TMPro;
using GameData.Domains.Character;
using GameData.Domains.World;
using GameData.Domains.Information;
using static GameData.Domains.Character.CharacterDomain;
using GameData.Domains.Adventure;
using Config.ConfigCells.Character;
using GameData.Domains.Organization;
using UnityEngine.UI;
using GameData.Domains;
using System.Runtime.CompilerServices;
using GameData.Domains.Global;
using GameData.Domains.Character.AvatarSystem;
using GameData.Domains.Item.Display;
using GameData.GameDataBridge;
using Cysharp.Threading.Tasks;
using GameData.Domains.Mod;

public class MouseTipResourceHolder : MouseTipBase
{
    protected override bool CanStick => true;
}
