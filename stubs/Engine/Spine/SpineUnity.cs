// Stand-in for spine-unity: SkeletonDataAsset and the SkeletonAnimation / SkeletonGraphic components (animation timing and events, nothing drawn).
using System;
using UnityEngine;

namespace Spine.Unity
{
	public abstract class AtlasAssetBase : ScriptableObject
	{
		public abstract Material PrimaryMaterial { get; }
		public abstract Atlas GetAtlas(bool onlyMetaData = false);
	}

	public class SkeletonDataAsset : ScriptableObject
	{
		public AtlasAssetBase[] atlasAssets = new AtlasAssetBase[0];
		public float scale = 0.01f;
		public TextAsset skeletonJSON;
		public string[] fromAnimation = new string[0];
		public string[] toAnimation = new string[0];
		public float[] duration = new float[0];
		public float defaultMix;
		public RuntimeAnimatorController controller;
		[NonSerialized] SkeletonData skeletonData;
		[NonSerialized] AnimationStateData stateData;

		public bool IsLoaded => skeletonData != null;

		public void Clear()
		{
			skeletonData = null;
			stateData = null;
		}

		public Atlas[] GetAtlasArray()
		{
			Atlas[] result = new Atlas[atlasAssets?.Length ?? 0];
			for (int i = 0; i < result.Length; i++)
				result[i] = atlasAssets[i]?.GetAtlas();
			return result;
		}

		/// <summary>The skeleton read from skeletonJSON; a blank skeleton (any animation one second long) when there is none.</summary>
		public SkeletonData GetSkeletonData(bool quiet)
		{
			if (skeletonData != null)
				return skeletonData;
			SkeletonData data = null;
			string text = skeletonJSON != null ? skeletonJSON.text : null;
			if (!string.IsNullOrWhiteSpace(text))
			{
				try
				{
					data = ReadSkeletonData(text, new AtlasAttachmentLoader(GetAtlasArray()), scale);
				}
				catch (Exception e)
				{
					if (!quiet)
						Debug.LogError("Error reading skeleton JSON file for SkeletonData asset: " + name + "\n" + e.Message);
				}
			}
			// Falls back to a blank skeleton when the JSON is missing or cannot be read;
			// spine-unity returns null in those cases.
			InitializeWithData(data ?? SkeletonData.Blank(name));
			return skeletonData;
		}

		public void InitializeWithData(SkeletonData sd)
		{
			skeletonData = sd;
			stateData = new AnimationStateData(sd) { DefaultMix = defaultMix };
			for (int i = 0, n = Math.Min(fromAnimation.Length, Math.Min(toAnimation.Length, duration.Length)); i < n; i++)
				if (!string.IsNullOrEmpty(fromAnimation[i]) && !string.IsNullOrEmpty(toAnimation[i]))
					stateData.SetMix(fromAnimation[i], toAnimation[i], duration[i]);
		}

		public AnimationStateData GetAnimationStateData()
		{
			if (stateData == null)
				GetSkeletonData(false);
			return stateData;
		}

		/// <summary>
		/// Ignores the attachment loader and reads only JSON text; spine-unity also reads binary
		/// skeleton data and builds attachments through the loader.
		/// </summary>
		public static SkeletonData ReadSkeletonData(string text, AttachmentLoader attachmentLoader, float scale) => string.IsNullOrWhiteSpace(text) ? SkeletonData.Blank("") : SkeletonData.ReadJson(text, scale);
	}

	/// <summary>Skeleton, animation state and starting animation shared by the two components.</summary>
	internal sealed class SkeletonPlayer
	{
		internal Skeleton skeleton;
		internal AnimationState state;

		internal bool Initialize(SkeletonDataAsset asset, string objectName, string skinName, string startingAnimation, bool startingLoop)
		{
			SkeletonData data = asset != null ? asset.GetSkeletonData(false) : SkeletonData.Blank(objectName);
			AnimationStateData stateData = asset != null ? asset.GetAnimationStateData() : new AnimationStateData(data);
			skeleton = new Skeleton(data);
			if (!string.IsNullOrEmpty(skinName) && skinName != "default")
				skeleton.SetSkin(skinName);
			state = new AnimationState(stateData);
			if (!string.IsNullOrEmpty(startingAnimation))
			{
				Animation anim = data.FindAnimation(startingAnimation);
				if (anim != null)
					state.SetAnimation(0, anim, startingLoop);
			}
			return true;
		}
	}

	public class SkeletonRenderer : MonoBehaviour
	{
		public SkeletonDataAsset skeletonDataAsset;
		public string initialSkinName;
		public bool initialFlipX;
		public bool initialFlipY;
		public bool valid;
		[NonSerialized] public Skeleton skeleton;
		[NonSerialized] internal SkeletonPlayer player;

		public SkeletonDataAsset SkeletonDataAsset => skeletonDataAsset;

		public Skeleton Skeleton
		{
			get
			{
				Initialize(false);
				return skeleton;
			}
		}

		public virtual void Awake() => Initialize(false);

		public virtual void ClearState()
		{
			skeleton = null;
			player = null;
			valid = false;
		}

		public virtual void Initialize(bool overwrite, bool quiet = false)
		{
			if (valid && !overwrite)
				return;
			ClearState();
			player = new SkeletonPlayer();
			player.Initialize(skeletonDataAsset, name, initialSkinName, StartingAnimation, StartingLoop);
			skeleton = player.skeleton;
			valid = true;
			AfterInitialize();
		}

		internal virtual string StartingAnimation => null;
		internal virtual bool StartingLoop => false;
		internal virtual void AfterInitialize() { }
		/// <summary>
		/// Builds no mesh, so nothing is drawn; spine-unity's renderer generates the skeleton mesh
		/// here each frame.
		/// </summary>
		public virtual void LateUpdate() { }
	}

	public class SkeletonAnimation : SkeletonRenderer
	{
		[NonSerialized] public AnimationState state;
		[SerializeField] protected string _animationName;
		public bool loop;
		public float timeScale = 1f;
		public bool unscaledTime;

		public AnimationState AnimationState
		{
			get
			{
				Initialize(false);
				return state;
			}
		}

		internal override string StartingAnimation => _animationName;
		internal override bool StartingLoop => loop;
		internal override void AfterInitialize() => state = player.state;

		public override void ClearState()
		{
			base.ClearState();
			state = null;
		}

		public virtual void Update() => Update(unscaledTime ? Time.unscaledDeltaTime : Time.deltaTime);

		public virtual void Update(float deltaTime)
		{
			if (!valid || state == null)
				return;
			deltaTime *= timeScale;
			skeleton.Update(deltaTime);
			state.Update(deltaTime);
			state.Apply(skeleton);
		}
	}

	public class SkeletonGraphic : UnityEngine.UI.MaskableGraphic
	{
		public SkeletonDataAsset skeletonDataAsset;
		public string initialSkinName;
		public bool initialFlipX;
		public bool initialFlipY;
		public string startingAnimation;
		public bool startingLoop;
		public float timeScale = 1f;
		public bool freeze;
		public bool unscaledTime;
		public bool allowMultipleCanvasRenderers;
		[NonSerialized] protected Skeleton skeleton;
		[NonSerialized] protected AnimationState state;

		public SkeletonDataAsset SkeletonDataAsset => skeletonDataAsset;
		public bool IsValid => skeleton != null;

		public Skeleton Skeleton
		{
			get
			{
				Initialize(false);
				return skeleton;
			}
			set => skeleton = value;
		}

		public AnimationState AnimationState
		{
			get
			{
				Initialize(false);
				return state;
			}
		}

		public SkeletonData SkeletonData => Skeleton?.Data;

		protected override void Awake()
		{
			base.Awake();
			Initialize(false);
		}

		public void Clear()
		{
			skeleton = null;
			state = null;
		}

		public void Initialize(bool overwrite)
		{
			if (IsValid && !overwrite)
				return;
			SkeletonPlayer player = new SkeletonPlayer();
			player.Initialize(skeletonDataAsset, name, initialSkinName, startingAnimation, startingLoop);
			skeleton = player.skeleton;
			state = player.state;
		}

		public virtual void Update()
		{
			if (freeze)
				return;
			Update(unscaledTime ? Time.unscaledDeltaTime : Time.deltaTime);
		}

		public virtual void Update(float deltaTime)
		{
			if (!IsValid)
				return;
			deltaTime *= timeScale;
			skeleton.Update(deltaTime);
			state.Update(deltaTime);
			state.Apply(skeleton);
		}

		public virtual void LateUpdate() { }
		public override Texture mainTexture => null;
	}

	public class SkeletonUtility : MonoBehaviour
	{
		public SkeletonRenderer skeletonRenderer;
		public SkeletonGraphic skeletonGraphic;
		public Transform boneRoot;
	}
}
