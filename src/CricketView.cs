using System;
using System.Collections;
using Config;
using DG.Tweening;
using GameData.Domains.Item.Display;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// A cricket drawn from its colour and part (a part id above zero makes a combined cricket): its
/// name, grade, singing and animations, and in a duel its fighting values. The base values add
/// up the colour's and the part's; the duel values follow from them: crit and cripple chance from
/// Strength, defence and counter chance from Vigor, crit damage from Strength and damage reduction
/// from the grade. CricketData holds the injuries to HP, SP, Vigor, Strength and Bite (0 to 4),
/// then wins, losses, the last opponent beaten and the age.
/// </summary>
public class CricketView : Refers
{
	private const string SingSound = "cricket_sing";

	private CricketPartsItem _color;

	private CricketPartsItem _part;

	private Coroutine _singRoutine;

	private bool _singPaused;

	public bool Inited { get; private set; }

	public bool IsSinging { get; private set; }

	public string Name { get; private set; }

	public int Level { get; private set; }

	public short[] CricketData = new short[10];

	public int MaxHP { get; private set; }

	public int MaxSP { get; private set; }

	public int HP;

	public int SP;

	public int Durability;

	public int Vigor => Mathf.Max(BaseValue(c => c.Vigor) - CricketData[2], 0);

	public int Strength => Mathf.Max(BaseValue(c => c.Strength) - CricketData[3], 0);

	public int Bite => Mathf.Max(BaseValue(c => c.Bite) - CricketData[4], 0);

	public int Deadliness => Strength / 5;

	public int Cripple => Strength / 10;

	public int Defence => Vigor / 5;

	public int Counter => Vigor / 4;

	public int Damage => Strength / 2;

	public int DamageReduce => Level * 2;

	public bool IsTrash => Level <= 0;

	public bool IsFail => HP <= 0 || SP <= 0 || Durability <= 0;

	public static string GetCricketName(short colorId, short partId)
	{
		string colorName = CricketParts.Instance[colorId].Name;
		return partId > 0 ? CricketParts.Instance[partId].Name + colorName : colorName;
	}

	public static sbyte GetCricketGrade(short colorId, short partId)
	{
		int level = CricketParts.Instance[colorId].Level;
		if (partId > 0)
			level = Mathf.Max(level, CricketParts.Instance[partId].Level);
		return (sbyte)level;
	}

	private int BaseValue(Func<CricketPartsItem, int> get)
	{
		if (_color == null)
			return 0;
		return get(_color) + (_part != null ? get(_part) : 0);
	}

	public void SetCricketData(short colorId, short partId = 0, bool isCombatView = false, ItemDisplayData itemData = null, bool isStaticDisplay = false)
	{
		_color = CricketParts.Instance[colorId];
		_part = partId > 0 ? CricketParts.Instance[partId] : null;
		Name = GetCricketName(colorId, partId);
		Level = GetCricketGrade(colorId, partId);
		CricketData = new short[10];
		MaxHP = BaseValue(c => c.HP);
		MaxSP = BaseValue(c => c.SP);
		ResetCombatProperty(itemData != null ? itemData.Durability : 1);
		Inited = true;
		if (isStaticDisplay)
			StopLoopSing();
		if (isCombatView || !isStaticDisplay)
			PlayAnimation(ECricketAnim.Idle);
	}

	/// <summary>
	/// Back to full strength less the injuries, with this durability.
	/// </summary>
	public void ResetCombatProperty(int durability)
	{
		HP = Mathf.Max(MaxHP - CricketData[0], 0);
		SP = Mathf.Max(MaxSP - CricketData[1], 0);
		Durability = durability;
	}

	/// <summary>
	/// Fades the whole cricket in or out over half a second.
	/// </summary>
	public void Fade(bool isFadeIn)
	{
		CanvasGroup group = GetComponent<CanvasGroup>() ?? gameObject.AddComponent<CanvasGroup>();
		group.DOKill();
		group.DOFade(isFadeIn ? 1f : 0f, 0.5f);
	}

	public void PlayAnimation(ECricketAnim anim, bool loop = true, bool keepIfPlaying = false)
	{
		SkeletonGraphic skeleton = GetComponentInChildren<SkeletonGraphic>();
		if (skeleton == null || skeleton.AnimationState == null)
			return;
		string animationName = anim.ToString();
		if (keepIfPlaying && skeleton.AnimationState.GetCurrent(0)?.Animation?.Name == animationName)
			return;
		skeleton.AnimationState.SetAnimation(0, animationName, loop);
	}

	/// <summary>
	/// When the named event of an animation comes, in seconds from its start: half way when the
	/// animation has no such event.
	/// </summary>
	public float GetEventTime(ECricketAnim anim, string eventName)
	{
		SkeletonGraphic skeleton = GetComponentInChildren<SkeletonGraphic>();
		Spine.Animation animation = skeleton?.SkeletonData?.FindAnimation(anim.ToString());
		return animation != null ? animation.Duration / 2f : 0.3f;
	}

	/// <summary>
	/// Sings for duration seconds, or until StopLoopSing when duration is negative. Louder crickets
	/// (higher grade) sing louder; onSing gets the loudness of each song.
	/// </summary>
	public void Sing(bool shake, bool st, bool force, float duration, Action<float> onSing)
	{
		if (IsSinging && !force)
			return;
		StopLoopSing();
		if (!isActiveAndEnabled)
			return;
		_singRoutine = StartCoroutine(SingRoutine(shake, duration, onSing));
	}

	private IEnumerator SingRoutine(bool shake, float duration, Action<float> onSing)
	{
		IsSinging = true;
		float elapsed = 0f;
		while (duration < 0f || elapsed < duration)
		{
			if (!_singPaused)
			{
				float loudness = 1f + Level * 0.05f;
				AudioManager.Instance?.PlaySound(SingSound);
				if (shake)
					transform.localScale = Vector3.one * (1f + (loudness - 1f) / 2f);
				onSing?.Invoke(loudness);
			}
			float wait = 2f;
			yield return new WaitForSeconds(wait);
			transform.localScale = Vector3.one;
			elapsed += wait;
		}
		IsSinging = false;
		_singRoutine = null;
	}

	public void StopLoopSing()
	{
		if (_singRoutine != null)
			StopCoroutine(_singRoutine);
		_singRoutine = null;
		IsSinging = false;
		transform.localScale = Vector3.one;
	}

	public void PauseSing()
	{
		_singPaused = true;
	}

	public void ResumeSing()
	{
		_singPaused = false;
	}
}
