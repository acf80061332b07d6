/*
 * Builds and runs a scene character, either adult or child, out of separate part objects: a body,
 * a head, a face, front and back hair, two hands and two legs. Their looks come from saved archive
 * data. Init chooses the variant from the item's script params, builds the parts and their
 * component triggers, dresses them, and then places the character on the current map. Trigger
 * callbacks from hands, legs, mouth, head, face and body lead into AttachItem and
 * ReleaseAttachItem. These send each attach type to a part, toggle the clothing or hair it hides,
 * and recompute the height whenever head or face items change. Clothing swaps drop the old garment
 * as a new scene item, LateUpdate drives the hair, shake, blink and cure timers, and PackData
 * writes the look back into JSON.
 */
using UnityEngine;
using SimpleJSON;
using Game.XH;
using Game.Main.Model;
using Game.Const;
using Game.Main.View;
using Game.Manager;
using Game.Component.Character;

namespace Game.Component
{
	public class CharacterItem : BaseItem
	{
		/// <summary>
		/// The variant sets the resource prefix, the sit height and base height, which clothing
		/// methods act at all, and which leg segment carries the leg trigger.
		/// </summary>
		public enum Type
		{
			Adult,
			Child,
		}

		/// <summary>
		/// Starts as Adult. Only Init switches it to Child, and only when itemData.scriptParams
		/// contains "Child".
		/// </summary>
		private Type type;

		public const float LIE_LEFT_ANGLE = 90;

		/// <summary>
		/// Added to a child's lie target in CheckColls. It goes along x for lie types 1 and 2
		/// (negated for type 1) and along y for type 3.
		/// </summary>
		public const float CHILD_LIE_DIF = 1.04f;

		/// <summary>
		/// Added along y to a child's lie target for lie type 4 only. Adults use the lie point
		/// unchanged.
		/// </summary>
		public const float CHILD_LIE_B_DIF = 0.532f;

		/// <summary>
		/// Vertical distance between a seat's sit point and the character's position. It is
		/// subtracted when seating and added when spawning dropped garments.
		/// </summary>
		private const float ADULT_SIT_Y = 0.852f;

		private const float CHILD_SIT_Y = 0.320f;

		/// <summary>
		/// Base height that CalculateHeight starts from before hair and head or face items can
		/// raise it.
		/// </summary>
		private const float ADULT_HEIGHT = 2.9f;

		private const float CHILD_HEIGHT = 1.86f;

		/// <summary>
		/// Passed to every part's resource setter. Init sets it to "child_" for children, and
		/// adults keep it empty.
		/// </summary>
		private string resPrefix = string.Empty;

		/// <summary>
		/// Init overwrites both this and characterHeight with the child values before anything
		/// reads them.
		/// </summary>
		public float sitY = ADULT_SIT_Y;
		public float characterHeight = ADULT_HEIGHT;

		/// <summary>
		/// Captured once in Init after the variant is chosen. It is the floor CalculateHeight never
		/// goes below.
		/// </summary>
		private float originalCharacterHeight;
		/// <summary>
		/// Local y of the head inside the body, captured in InitCharacter and used as the base for
		/// head and face item heights.
		/// </summary>
		public float headStartY;
		/// <summary>
		/// headStartY plus the front hair's local y under the head, so hair heights are measured
		/// from the body's frame.
		/// </summary>
		public float hairStartY;

		protected Head head;
		protected Body body;
		protected Hand leftHand;
		protected Hand rightHand;
		protected Leg leftLeg;
		protected Leg rightLeg;
		protected Face face;
		protected Hair frontHair;
		protected Hair backHair;

		/// <summary>
		/// An rgb of 0,0,0 (alpha ignored) means "follow the body color" in InitHeadColor. A
		/// finished cure resets it to that.
		/// </summary>
		public Color32 headColor;
		public CharacterAnimator animator;
		private bool isIll = false;

		/// <summary>
		/// Seconds left before a pending cure completes. Cure sets it to 1, LateUpdateCure counts
		/// it down, and 0 means no cure is pending.
		/// </summary>
		private float waitCure = 0;
		private float hairAnimTimer;
		/// <summary>
		/// While set, LateUpdateHairAnim overwrites hair scale and rotation every frame.
		/// StopBlowHairAnim restores them.
		/// </summary>
		private bool isPlayBlowHairAnim;
		private float tempHairScale;
		private float tempHairAngle;

		/// <summary>
		/// While set, LateUpdateShakeAnim jitters the model around curModelOffsetX/Y every frame.
		/// </summary>
		private bool isPlayShakeAnim;
		private float tempShakeX;
		private float tempShakeY;

		/// <summary>
		/// Pooled effect instance. It is null whenever the effect is not shown, so
		/// SetElectricEfcVisible spawns it at most once.
		/// </summary>
		private Transform efcElectric;
		private float efcElectricY = 1;

		// 眨眼间隔
		protected float blinkTime;

		private int topsIndex = 0;

		/// <summary>
		/// Set through IsLock. It blocks clothing changes, eating, attaching, and hand or leg
		/// targeting.
		/// </summary>
		protected bool isLock = false;

		/// <summary>
		/// The x of -100 marks "no previous sample", so the first OnMove call only records a
		/// position.
		/// </summary>
		private Vector2 lastMovePos = new Vector2(-100, -100);

		public CharacterItem()
		{

		}

		/// <summary>
		/// Order matters here. base.Init must fill itemData and archiveData first. The variant must
		/// be chosen before the height snapshot and before InitCharacter, because parts take type
		/// and resPrefix. IsIll needs the face built, and ResetPosition runs last on the finished
		/// character.
		/// </summary>
		public override void Init (ItemArchiveData data)
		{
			base.Init (data);

			if (itemData.scriptParams.Contains("Child"))
			{
				this.type = Type.Child;
				resPrefix = "child_";
				this.sitY = CHILD_SIT_Y;
				this.characterHeight = CHILD_HEIGHT;
			}

			this.originalCharacterHeight = characterHeight;

			headColor = archiveData.color;
			InitCharacter();
			// The saved ill flag comes in as intParam1, and only the value 1 makes the character
			// ill.
			IsIll(data.intParam1 == 1);
			ResetPosition();
		}

		/// <summary>
		/// Parts are found by fixed child paths under the model, so renaming prefab children breaks
		/// the lookup. Each part receives the variant. Triggers are then attached, the limb
		/// animator is built, and appearance ids from the archive are applied.
		/// </summary>
		protected virtual void InitCharacter()
		{
			body = new Body(model.Find("Body"), -10, -13, 20, -1, -11, 18, type);
			head = new Head(model.Find("Body/Head"), -12, type);
			face = new Face(model.Find("Body/Head/Face"), type);
			frontHair = new Hair(model.Find("Body/Head/FrontHair"), Hair.Dir.Front, type);
			backHair = new Hair(model.Find("Body/Head/BackHair"), Hair.Dir.Back, type);
			leftHand = new Hand(model.Find("Body/LeftHand"), Hand.Dir.Left, type);
			rightHand = new Hand(model.Find("Body/RightHand"), Hand.Dir.Right, type);
			leftLeg = new Leg(model.Find("Body/LeftLeg"), Leg.Dir.Left, type);
			rightLeg = new Leg(model.Find("Body/RightLeg"), Leg.Dir.Right, type);
			this.headStartY = head.transform.localPosition.y;
			// Must be set before InitHair, because SetHair calls CalculateHeight, which reads
			// hairStartY.
			this.hairStartY = headStartY + frontHair.transform.localPosition.y;

			// Arm triggers sit on the lower arm and react to enter, exit and attach.
			InitComponentTrigger(model.Find("Body/LeftHand/UpperArm/LowerArm").gameObject,
				ItemComponentTrigger.Type.LeftHand, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
			InitComponentTrigger(model.Find("Body/RightHand/UpperArm/LowerArm").gameObject,
				ItemComponentTrigger.Type.RightHand, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
			// Children get leg triggers on the upper leg and adults on the lower leg, so the sit
			// and attach zones differ by variant.
			if (type == Type.Child)
			{
				InitComponentTrigger(leftLeg.upperLeg.gameObject,
					ItemComponentTrigger.Type.LeftLeg, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
				InitComponentTrigger(rightLeg.upperLeg.gameObject,
					ItemComponentTrigger.Type.RightLeg, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
			}
			else
			{
				InitComponentTrigger(leftLeg.lowerLeg.gameObject,
					ItemComponentTrigger.Type.LeftLeg, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
				InitComponentTrigger(rightLeg.lowerLeg.gameObject,
					ItemComponentTrigger.Type.RightLeg, OnComponentEnterTrigger, OnComponentExitTrigger, OnComponentAttachItemTrigger);
			}
			// Head, face and body get no enter or exit handlers. They only accept attachments and
			// do not react when hovered.
			InitComponentTrigger(head.transform.gameObject,
				ItemComponentTrigger.Type.Head, null, null, OnComponentAttachItemTrigger);
			InitComponentTrigger(face.transform.gameObject,
				ItemComponentTrigger.Type.Face, null, null, OnComponentAttachItemTrigger);
			// The mouth trigger only reacts to enter and exit, for eating, and never accepts
			// attachments.
			InitComponentTrigger(face.mouth.gameObject,
				ItemComponentTrigger.Type.Mouth, OnComponentEnterTrigger, OnComponentExitTrigger, null);
			InitComponentTrigger(body.transform.gameObject,
				ItemComponentTrigger.Type.Body, null, null, OnComponentAttachItemTrigger);

			animator = new CharacterAnimator(leftHand, rightHand, leftLeg, rightLeg);

			InitTops(archiveData.topsId);
			InitTopsIcon(archiveData.topsIconId);
			InitPants(archiveData.pantsId);
			InitShoes(archiveData.shoesId);
			// InitBody runs before InitHead because InitHeadColor can copy body.bodyColor when
			// headColor is all zero.
			InitBody(archiveData.bodyId, archiveData.bodyColor);
			InitHead(archiveData.headId);
			InitHair(archiveData.hairId, archiveData.hairColor);
			InitFace(archiveData.browId, archiveData.eyeId, archiveData.noseId, archiveData.mouthId, archiveData.featureId);

			// Starts the first blink countdown so LateUpdateBlink has a positive timer.
			ResetBlinkTime();
		}

		public override void ResetState()
		{
			base.ResetState();
		}

		/// <summary>
		/// Acts only when the saved map is the current one. Sitting or placed characters return
		/// early so the position set by their parent is kept. Otherwise the character moves to the
		/// saved coordinates, and the resulting transform position is written back to the archive.
		/// </summary>
		protected virtual void ResetPosition()
		{
			if (archiveData.mapId == Scene.Instance.GetMapId())
			{
				if (attachType == AttachType.Sit)
					return;
				if (attachType == AttachType.Place || attachType == AttachType.PlacePoint)
					return;
				SetPosition(archiveData.mapX, archiveData.mapY);
				SetArchiveDataPosition(transform.position);
			}
		}

		/// <summary>
		/// Result is the largest of the base height, the taller hair piece's top (only if front
		/// hair is visible) and each head or face item's top. An item top is headStartY + (put Y +
		/// item height) × head attach point y scale. Example: headStartY 2.0, putHeadY 0.5, height
		/// 1 and scale 0.8 give 2.0 + 1.5 × 0.8 = 3.2, which beats the adult base of 2.9.
		/// </summary>
		public virtual void CalculateHeight()
		{
			float tempHeight = originalCharacterHeight;
			float height = 0;
			if  (frontHair != null && frontHair.IsVisibled())
			{
				// When both hair heights are equal, the front hair is used. The results are the
				// same either way.
				if (frontHair.hairHeight >= backHair.hairHeight)
				{
					height = hairStartY + frontHair.hairHeight;
				}
				else
				{
					height = hairStartY + backHair.hairHeight;
				}
				if (height > tempHeight)
					tempHeight = height;
			}
			for (int i = 0; i < childItems.Count; i++)
			{
				if (childItems[i].attachType == AttachType.PutHead)
				{
					if (childItems[i] != null)
					{
						height = headStartY + (childItems[i].itemData.putHeadY + childItems[i].GetHeight()) * head.GetAttachPoint().localScale.y;
						if (height > tempHeight)
							tempHeight = height;
					}
				}
				else if (childItems[i].attachType == AttachType.PutFace)
				{
					if (childItems[i] != null)
					{
						height = headStartY + (childItems[i].itemData.putFaceY + childItems[i].GetHeight()) * head.GetAttachPoint().localScale.y;
						if (height > tempHeight)
							tempHeight = height;
					}
				}
			}
			this.characterHeight = tempHeight;
		}

		/// <summary>
		/// Sets limb local z values. When toBack is set, the chosen side's hand and leg get 0.0001,
		/// the other side gets 0, and the back hair gets 0.00024. Otherwise all limbs go to 0 and
		/// the back hair to 0.00014.
		/// </summary>
		public void SetHalfSideToBack(bool toBack, bool isLeft)
		{
			if (toBack)
			{
				if (isLeft)
				{
					if (leftHand != null)
						leftHand.transform.SetLocalZ(0.0001f);
					if (leftLeg != null)
						leftLeg.transform.SetLocalZ(0.0001f);
					if (rightHand != null)
						rightHand.transform.SetLocalZ(0);
					if (rightLeg != null)
						rightLeg.transform.SetLocalZ(0);
				}
				else
				{
					if (leftHand != null)
						leftHand.transform.SetLocalZ(0);
					if (leftLeg != null)
						leftLeg.transform.SetLocalZ(0);
					if (rightHand != null)
						rightHand.transform.SetLocalZ(0.0001f);
					if (rightLeg != null)
						rightLeg.transform.SetLocalZ(0.0001f);
				}
				if (backHair != null)
					backHair.transform.SetLocalZ(0.00024f);
			}
			else
			{
				if (leftHand != null)
					leftHand.transform.SetLocalZ(0);
				if (leftLeg != null)
					leftLeg.transform.SetLocalZ(0);
				if (rightHand != null)
					rightHand.transform.SetLocalZ(0);
				if (rightLeg != null)
					rightLeg.transform.SetLocalZ(0);
				if (backHair != null)
					backHair.transform.SetLocalZ(0.00014f);
			}
		}

		public int GetTopsId()
		{
			if (body != null)
				return body.topsId;
			return 0;
		}

		/// <summary>
		/// Child-only swap, refused while locked. The current tops id is looked up as child
		/// clothing. If a match exists, a new item of it is spawned at sit height and dropped below
		/// the character so the old garment reappears in the scene. The new tops are then applied
		/// with sound and effects.
		/// </summary>
		public bool ChangeTops(ChildClothingItem tops)
		{
			if (isLock || this.type != Type.Child)
			{
				return false;
			}

			ItemData warpTopsItemData = SceneModel.Instance.GetChildClothingDataByTopsId(body.topsId);
			if (warpTopsItemData != null)
			{
				BaseItem warpTops = Scene.Instance.CreateItem(warpTopsItemData.id, transform.position + new Vector3(0, sitY), 0);
				warpTops.DropDown(transform.position + new Vector3(0, -0.4f), true);
			}

			InitTops(tops.itemData.topsId);
			InitPants(tops.itemData.topsId);
			AudioManager.Instance.PlaySound("sound_explode", 0);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", transform.position + new Vector3(0, 0.4f, -0.003f), 1);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 0.4f, -0.003f), 3);

			return true;
		}

		/// <summary>
		/// Adult-only swap, refused while locked. A worn CLOTHING child item is released and
		/// dropped; only the first one found is handled. If none is worn, a garment matching the
		/// current topsId is spawned with the current icon. Then tops that forbid pants or shoes
		/// remove them, and the new item is attached as Wear.
		/// </summary>
		public bool ChangeTops(ClothingItem tops)
		{
			if (isLock || this.type != Type.Adult)
			{
				return false;
			}

			bool oldTopsExist = false;
			for (int i = 0; i < childItems.Count; i++)
			{
				BaseItem item = childItems[i];
				if (item.attachType == AttachType.Wear
					&& item.itemData.scriptType == SCRIPT_TYPE.CLOTHING)
				{
					// Placed at sit height before release so that DropDown starts from the torso
					// rather than from the feet.
					item.SetPosition(transform.position.x, transform.position.y + sitY);
					ReleaseAttachItem(item);
					(item as ClothingItem).CheckState();
					item.DropDown(transform.position + new Vector3(0, -0.48f), true);
					oldTopsExist = true;
					break;
				}
			}
			if (oldTopsExist == false)
			{
				ItemData warpTopsItemData = SceneModel.Instance.GetClothingDataByTopsId(body.topsId);
				if (warpTopsItemData != null)
				{
					BaseItem warpTops = Scene.Instance.CreateItem(warpTopsItemData.id, transform.position + new Vector3(0, sitY), 0);
					(warpTops as ClothingItem).SetIcon(body.topsIconId);
					warpTops.DropDown(transform.position + new Vector3(0, -0.48f), true);
				}
			}

			// The first set removes both pants and shoes and the second set removes pants only.
			// The id 0 passed on is what the setters receive as "none".
			if (GameConst.NULL_PANTS_SHOES_TOPS.Contains(tops.itemData.topsId))
			{
				ChangePants(0);
				ChangeShoes(0);
			}
			else if (GameConst.NULL_PANTS_TOPS.Contains(tops.itemData.topsId))
			{
				ChangePants(0);
			}

			InitTops(tops.itemData.topsId);
			InitTopsIcon(tops.topsIconId);
			// Wear only parents the item to the body in AttachItem, so the item moves with the
			// torso.
			AttachItem(tops, DepthType.Front, AttachType.Wear, false);
			AudioManager.Instance.PlaySound("sound_explode", 0);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", transform.position + new Vector3(0, 1.2f, -0.003f), 1);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 1.0f, -0.003f), 3);

			return true;
		}

		/// <summary>
		/// Colliders are switched off together with the lock, and on again when it is released.
		/// </summary>
		public void IsLock(bool val)
		{
			isLock = val;
			SetColliderEnabled(!val);

		}

		/// <summary>
		/// Arms always take the tops sprite. Legs take it only for children, whose tops id also
		/// dresses the legs.
		/// </summary>
		public virtual void InitTops(int id)
		{
			body.SetTops(id, resPrefix);
			leftHand.SetClothing(id, resPrefix);
			rightHand.SetClothing(id, resPrefix);
			if (type == Type.Child)
			{
				leftLeg.SetClothing(id, resPrefix);
				rightLeg.SetClothing(id, resPrefix);
			}
		}

		public void InitTopsIcon(int id)
		{
			if (type == Type.Adult)
				body.SetTopsIcon(id);
		}

		/// <summary>
		/// Returns early on an equal color, so an unchanged color is not re-applied to the head.
		/// </summary>
		public void ChangeHeadColor(Color32 color)
		{
			if (headColor.Equals(color))
			{
				return;
			}
			this.headColor = color;
			InitHeadColor();
		}

		/// <summary>
		/// Example: headColor (0,0,0,255) still counts as zero because alpha is not checked, so the
		/// head takes body.bodyColor.
		/// </summary>
		public void InitHeadColor()
		{
			if (head != null)
			{
				if (headColor.r == 0 && headColor.g == 0 && headColor.b == 0)
					head.SetColor(body.bodyColor);
				else
					head.SetColor(headColor);
			}
		}

		/// <summary>
		/// Adult-only and refused while locked. The pants currently worn are spawned and dropped as
		/// an item. Pants ids in NULL_SHOES_PANTS also remove the shoes before the new pants are
		/// applied.
		/// </summary>
		public bool ChangePants(int id)
		{
			if (isLock || this.type != Type.Adult)
			{
				return false;
			}
			ItemData warpPantsItemData = SceneModel.Instance.GetItemDataByPantsId(body.pantsId);
			if (warpPantsItemData != null)
			{
				BaseItem warpPants = Scene.Instance.CreateItem(warpPantsItemData.id, transform.position + new Vector3(0, sitY), 0);
				warpPants.DropDown(transform.position + new Vector3(0, -0.4f), true);
			}
			if (GameConst.NULL_SHOES_PANTS.Contains(id))
			{
				ChangeShoes(0);
			}
			InitPants(id);
			AudioManager.Instance.PlaySound("sound_explode", 0);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", transform.position + new Vector3(0, 0.4f, -0.003f), 1);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 0.4f, -0.003f), 3);
			return true;
		}

		/// <summary>
		/// Adult-only. Around the leg re-dress, the right leg's lower sprite, attach point and
		/// shoes are handled by HIDE_RIGHT_LEG_PANTS.
		/// </summary>
		public void InitPants(int id)
		{
			if (this.type != Type.Adult)
				return ;

			if (body != null)
				body.SetPants(id);

			if (this.type != Type.Child)
			{
				// This runs before re-dressing, so rightLeg.clothingId still names the pants being
				// replaced. The hidden right-leg pieces are shown again only when moving from a
				// hiding id to a non-hiding one.
				if (rightLeg != null && GameConst.HIDE_RIGHT_LEG_PANTS.Contains(rightLeg.clothingId)
					&& !GameConst.HIDE_RIGHT_LEG_PANTS.Contains(id))
				{
					XHTransform.SetObjectActive(rightLeg.lowerLeg.Find("Sprite"), true);
					XHTransform.SetObjectActive(rightLeg.attachPoint, true);
					XHTransform.SetObjectActive(rightLeg.shoes, true);
				}
			}

			if (leftLeg != null)
				leftLeg.SetClothing(id, resPrefix);
			if (rightLeg != null)
				rightLeg.SetClothing(id, resPrefix);

			// Checked again after re-dressing, so the right-leg pieces are hidden whenever the
			// leg's clothingId is now in the hiding set.
			if (this.type != Type.Child)
			{
				if (rightLeg != null && GameConst.HIDE_RIGHT_LEG_PANTS.Contains(rightLeg.clothingId))
				{
					XHTransform.SetObjectActive(rightLeg.lowerLeg.Find("Sprite"), false);
					XHTransform.SetObjectActive(rightLeg.attachPoint, false);
					XHTransform.SetObjectActive(rightLeg.shoes, false);
				}
			}
		}

		/// <summary>
		/// The current shoes are read from the left leg only, spawned at the character's feet
		/// rather than at sit height, and dropped 0.5 below.
		/// </summary>
		public bool ChangeShoes(int id)
		{
			if (isLock || this.type != Type.Adult)
			{
				return false;
			}
			ItemData warpShoesItemData = SceneModel.Instance.GetItemDataByShoesId(leftLeg.shoesId);
			if (warpShoesItemData != null)
			{
				BaseItem warpShoes = Scene.Instance.CreateItem(warpShoesItemData.id, transform.position, 0);
				warpShoes.DropDown(transform.position + new Vector3(0, -0.5f), true);
			}
			InitShoes(id);
			AudioManager.Instance.PlaySound("sound_explode", 0);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", transform.position + new Vector3(0, 0.6f, -0.003f), 1);
			EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 0.2f, -0.003f), 3);
			return true;
		}

		/// <summary>
		/// Adult-only. Both legs always get the same shoes id.
		/// </summary>
		public void InitShoes(int id)
		{
			if (this.type != Type.Adult)
				return ;
			leftLeg.SetShoes(id);
			rightLeg.SetShoes(id);
		}

		public void InitHair(int id, Color32 color)
		{
			SetHair(id);
			SetHairColor(color);
		}

		/// <summary>
		/// Front and back hair share one id. Height is recomputed because the hair top may change.
		/// Nothing happens when there is no front hair.
		/// </summary>
		public void SetHair(int id)
		{
			if (frontHair != null)
			{
				frontHair.SetHair(id, resPrefix);
				backHair.SetHair(id, resPrefix);
				CalculateHeight();
			}
		}

		public int GetHairId()
		{
			if (frontHair != null)
				return frontHair.hairId;
			return 0;
		}

		public void SetHairColor(Color32 color)
		{
			if (frontHair != null)
			{
				frontHair.SetHairColor(color);
				backHair.SetHairColor(color);
			}
		}

		/// <summary>
		/// Returns black when there is no front hair, so callers always get a color.
		/// </summary>
		public Color32 GetHairColor()
		{
			if (frontHair != null)
				return frontHair.color;
			return Color.black;
		}

		public void InitHead(int id)
		{
			head.SetHead(id, resPrefix);
			InitHeadColor();
		}

		/// <summary>
		/// Body and limbs share one body id and color. Limbs are set only when a left hand exists.
		/// </summary>
		public virtual void InitBody(int id, Color32 color)
		{
			body.SetBody(id, resPrefix);
			body.SetColor(color);
			if (leftHand != null)
			{
				leftHand.SetBody(id, resPrefix);
				leftHand.SetColor(color);
				rightHand.SetBody(id, resPrefix);
				rightHand.SetColor(color);
				leftLeg.SetBody(id, resPrefix);
				leftLeg.SetColor(color);
				rightLeg.SetBody(id, resPrefix);
				rightLeg.SetColor(color);
			}
		}
		public Head GetHead()
		{
			return head;
		}
		public Hand GetLeftHand()
		{
			return leftHand;
		}
		public Hand GetRightHand()
		{
			return rightHand;
		}
		public Leg GetLeftLeg()
		{
			return leftLeg;
		}
		public Leg GetRightLeg()
		{
			return rightLeg;
		}

		/// <summary>
		/// The head is recolored right after the body because InitHeadColor may copy the new body
		/// color.
		/// </summary>
		public void SetBodyColor(Color32 color)
		{
			body.SetColor(color);
			InitHeadColor();
			leftHand.SetColor(color);
			rightHand.SetColor(color);
			leftLeg.SetColor(color);
			rightLeg.SetColor(color);
		}

		public void InitFace(int browId, int eyeId, int noseId, int mouthId, int featureId)
		{
			if (face != null)
			{
				face.SetBrow(browId, resPrefix);
				face.SetEye(eyeId, resPrefix);
				face.SetNose(noseId, resPrefix);
				face.SetMouth(mouthId, resPrefix);
				face.SetFeature(featureId, resPrefix);
			}
		}

		public int GetBrowId()
		{
			return face.browId;
		}

		public int GetEyeId()
		{
			return face.eyeId;
		}

		public int GetNoseId()
		{
			return face.noseId;
		}

		public int GetMouthId()
		{
			return face.mouthId;
		}

		public int GetFeatureId()
		{
			return face.featureId;
		}

		public override Color32 GetBodyColor()
		{
			return body.bodyColor;
		}

		/// <summary>
		/// Leg triggers are toggled alongside whatever the base class toggles.
		/// </summary>
		protected override void SetComponentTriggerEnabled(bool val)
		{
			base.SetComponentTriggerEnabled(val);
			if (leftLeg != null)
				leftLeg.SetTrigerEnabled(val);
			if (rightLeg != null)
				rightLeg.SetTrigerEnabled(val);
		}

		public void PlayBlowHairAnim()
		{
			isPlayBlowHairAnim = true;
		}

		/// <summary>
		/// LateUpdateHairAnim overwrote scale and rotation every frame, so stopping has to restore
		/// the original scale and zero rotation.
		/// </summary>
		public void StopBlowHairAnim()
		{
			isPlayBlowHairAnim = false;
			if (frontHair != null)
			{
				frontHair.transform.localScale = frontHair.originalScale;
				backHair.transform.localScale = backHair.originalScale;
				frontHair.transform.localEulerAngles = Vector3.zero;
				backHair.transform.localEulerAngles = Vector3.zero;
			}
		}

		public void PlayShakeAnim()
		{
			isPlayShakeAnim = true;
		}

		/// <summary>
		/// Puts the model back on its current offset after the last random jitter.
		/// </summary>
		public void StopShakeAnim()
		{
			isPlayShakeAnim = false;
			model.localPosition = new Vector3(curModelOffsetX, curModelOffsetY);
		}

		/// <summary>
		/// Showing spawns the effect from the pool only if none exists. It is parented to the model
		/// and placed just in front of the depth system's front thickness. Hiding returns it to the
		/// pool and clears the reference.
		/// </summary>
		public void SetElectricEfcVisible(bool val)
		{
			if (val)
			{
				if (efcElectric == null)
				{
					efcElectric = GamePoolManager.Instance.Spawn(PathConst.EFFECT + "efc_electric_2");
					efcElectric.SetParent(model);
					efcElectric.localPosition = new Vector3(0, efcElectricY, -depthSystem.frontThickness - 0.0007f);
					efcElectric.localScale = new Vector3(1, 1, 1);
				}
			}
			else
			{
				GamePoolManager.Instance.Despawn(efcElectric);
				efcElectric = null;
			}
		}

		/// <summary>
		/// Keeps the effect's world x on the character while holding its world y at efcElectricY.
		/// </summary>
		private void UpdateElectricEfc()
		{
			if (efcElectric != null)
			{
				efcElectric.position = new Vector3(transform.position.x, efcElectricY);
			}
		}

		/// <summary>
		/// A locked character, or one whose face is asleep, refuses food.
		/// </summary>
		public override bool CanEatThings()
		{
			if (isLock)
				return false;
			if (face != null && face.state == Face.State.Sleep)
				return false;
			return true;
		}

		private bool CanAttachThings()
		{
			if (isLock)
				return false;
			if (!CanPutThingOnBody())
				return false;
			return true;
		}

		public override bool CanPutHead(BaseItem item)
		{
			if (isLock)
				return false;
			if (!CanPutThingOnBody())
				return false;
			return true;
		}

		public override bool CanPutFace()
		{
			if (isLock)
				return false;
			if (!CanPutThingOnBody())
				return false;
			return true;
		}

		/// <summary>
		/// Children never accept body items, and locked characters accept none.
		/// </summary>
		public override bool CanPutBody()
		{
			if (isLock || this.type == Type.Child)
				return false;
			if (!CanPutThingOnBody())
				return false;
			return true;
		}

		private bool CanPutThingOnBody()
		{
			return true;
		}

		public override bool CanPutHand()
		{
			if (isLock)
				return false;
			return true;
		}

		public void SetBodyVisible(bool val)
		{
			if (body != null)
				body.SetVisible(val);
			if (leftHand != null)
				leftHand.SetVisible(val);
			if (rightHand != null)
				rightHand.SetVisible(val);
			if (leftLeg != null)
				leftLeg.SetVisible(val);
			if (rightLeg != null)
				rightLeg.SetVisible(val);
			if (val)
			{
				coll.offset = new Vector2(0.01f, 1.41f);
				coll.size = new Vector2(1.29f, 2.82f);
			}
			else
			{
				coll.offset = new Vector2(0.01f, 2.19f);
				coll.size = new Vector2(1.29f, 1.27f);
			}
		}

		public void SetHairVisible(bool val)
		{
			if (frontHair != null)
				frontHair.SetHairVisible(val);
			if (backHair != null)
				backHair.SetHairVisible(val);
		}

		/// <summary>
		/// Applies only to PERSON scripts when the character is dropped. Overlapping a storage box
		/// moves it to the other-scene layer. Otherwise it tries the first seat under the left leg,
		/// then the first platform at or below it that accepts lying. If nothing takes it, the base
		/// behavior runs.
		/// </summary>
		protected override void CheckColls()
		{
			if (itemData.scriptType == SCRIPT_TYPE.PERSON)
			{
				if (storageBoxColls.Count > 0)
				{
					Scene.Instance.AttachItemToLayer(this, (int)SceneLayerOrder.OTHER_SCENE);
					CheckDontPutOtherSceneItem();
					return;
				}

				// Only the left leg's first target is tried, and the attach must succeed before
				// any fall begins.
				if (leftLeg != null && leftLeg.targetList.Count > 0 && leftLeg.targetList[0] != null
					&& leftLeg.targetList[0].CanSit(this)
					&& leftLeg.targetList[0].AttachItem(this, DepthType.Front, AttachType.Sit, false))
				{

					if (leftLeg.targetList[0].itemData.sitType == 1)
					{
						// sitType 1 falls so that the sit point lands sitY above the character's
						// feet.
						FreeFall(transform.position, leftLeg.targetList[0].GetSitPoint().position - new Vector3(0, sitY));
					}
					else if (leftLeg.targetList[0].itemData.sitType == 3)
					{
						// sitType 3 snaps instead of falling: the archive gets the seated
						// position, and the model moves down by sitY locally under its new parent.
						SetArchiveDataPosition(leftLeg.targetList[0].GetSitPoint().position - new Vector3(0, sitY));
						MoveToLocalPosition(new Vector3(0, -sitY));
					}
					else
					{
						// Other sit types search for a furniture-layer platform at sit height on
						// the seat. If none is found, the character falls to the seat model's
						// position minus sitY.
						PlacePointData data = CheckPlatform(transform.position + new Vector3(0, sitY), (int)SceneLayerOrder.FURNITURE,
							leftLeg.targetList[0].GetPlatform(), false, true);
						if (data.result)
						{
							FreeFall(transform.position, data.position - new Vector2(0, sitY));
						}
						else
						{
							FreeFall(transform.position, leftLeg.targetList[0].model.position - new Vector3(0, sitY));
						}
					}

					return;
				}
				for (int i = 0; i < platformColls.Count; i++)
				{
					ColliderData data = platformColls[i];
					if (!data.item.CanLie())
						continue;
					
					// Platforms whose collider is above the character's position are skipped, so
					// the character only lies on things below it.
					if (data.coll.transform.position.y <= transform.position.y)
					{
						if (data.item.itemData.lieType == 1)
						{
							if (data.item.AttachItem(this, DepthType.Front, AttachType.LieLeft, false))
							{
								// Example: a lie point at x 5 on a lieType 1 platform puts a child
								// at x 3.96 and an adult at x 5.
								if (this.type == Type.Child)
								{
									FreeFall(transform.position, data.item.GetLiePoint().position + new Vector3(-CHILD_LIE_DIF, 0));
								}
								else
								{
									FreeFall(transform.position, data.item.GetLiePoint().position);
								}
								return;
							}
						}
						else if (data.item.itemData.lieType == 2)
						{
							if (data.item.AttachItem(this, DepthType.Front, AttachType.LieRight, false))
							{
								if (this.type == Type.Child)
								{
									FreeFall(transform.position, data.item.GetLiePoint().position + new Vector3(CHILD_LIE_DIF, 0));
								}
								else
								{
									FreeFall(transform.position, data.item.GetLiePoint().position);
								}
								return;
							}
						}
						else if (data.item.itemData.lieType == 3)
						{
							if (data.item.AttachItem(this, DepthType.Front, AttachType.LieCenter, false))
							{
								if (this.type == Type.Child)
								{
									FreeFall(transform.position, data.item.GetLiePoint().position + new Vector3(0, CHILD_LIE_DIF));
								}
								else
								{
									FreeFall(transform.position, data.item.GetLiePoint().position);
								}
								return;
							}
						}
						else if (data.item.itemData.lieType == 4)
						{
							if (data.item.AttachItem(this, DepthType.Front, AttachType.LieCenterB, false))
							{
								if (this.type == Type.Child)
								{
									FreeFall(transform.position, data.item.GetLiePoint().position + new Vector3(0, CHILD_LIE_B_DIF));
								}
								else
								{
									FreeFall(transform.position, data.item.GetLiePoint().position);
								}
								return;
							}
						}
					}

				}
			}
			base.CheckColls();
		}

		public void ChangeAnimation(CharacterAnimator.AnimName animName)
		{
			animator.ChangeAnimation(animName);
		}

		protected override void ResetComponentState()
		{
			ChangeAnimation(CharacterAnimator.AnimName.Idle);
		}

		#region 部件trigger
		/// <summary>
		/// Moves the object to the component-trigger layer and adds a new ItemComponentTrigger.
		/// Calling this twice on one object adds two triggers.
		/// </summary>
		protected void InitComponentTrigger(GameObject obj, ItemComponentTrigger.Type type,
			ItemComponentTrigger.EnterCollision onEnter, ItemComponentTrigger.ExitCollision onExit,
			ItemComponentTrigger.AttachItem onAttachItem)
		{
			obj.layer = (int)SceneLayerOrder.COMPONENT_TRIGGER;
			ItemComponentTrigger trigger = obj.AddComponent<ItemComponentTrigger>();
			trigger.Init(this, type, onEnter, onExit, onAttachItem);
		}

		/// <summary>
		/// Hands take the entering item as a target only if it can be held, the hand is empty and
		/// the face is awake. The mouth opens for edible items. Legs collect seat candidates only
		/// while the character is dragged outside the SB area.
		/// </summary>
		public void OnComponentEnterTrigger(BaseItem item, ItemComponentTrigger trigger)
		{
			// 避免自己碰自己
			if (parentItem == item || isLock)
				return;
			if (trigger.type == ItemComponentTrigger.Type.LeftHand)
			{
				if (item.itemData.canHold && leftHand.targetItem == null
					&& leftHand.takeItem == null && face != null && face.state != Face.State.Sleep)
				{
					leftHand.targetItem = item;
				}
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightHand)
			{
				if (item.itemData.canHold && rightHand.targetItem == null
					&& rightHand.takeItem == null && face != null && face.state != Face.State.Sleep)
				{
					rightHand.targetItem = item;
				}
			}
			else if (trigger.type == ItemComponentTrigger.Type.Mouth)
			{
				if (item.CanEat() && CanEatThings())
				{
					ChangeFaceAnimation(Face.State.Default);
					SetMouthState(Face.MouthState.Open);
				}
			}
			else
			{
				if (isDrag && !isInSBArea)
				{
					if (trigger.type == ItemComponentTrigger.Type.LeftLeg || trigger.type == ItemComponentTrigger.Type.RightLeg)
					{
						if (item.CanSit(this))
						{
							if (trigger.type == ItemComponentTrigger.Type.LeftLeg)
								leftLeg.AddTargetItem(item);
							if (trigger.type == ItemComponentTrigger.Type.RightLeg)
								rightLeg.AddTargetItem(item);
							// The pose depends on both legs: if either leg still has a candidate,
							// both legs show ready-to-sit.
							if (leftLeg.targetList.Count > 0 || rightLeg.targetList.Count > 0)
							{
								leftLeg.ChangeToReadyToSit();
								rightLeg.ChangeToReadyToSit();
							}
							else
							{
								leftLeg.ChangeToDefault();
								rightLeg.ChangeToDefault();
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Mirrors the enter handler. Exits are not gated by lock or drag, so targets and leg pose
		/// are always cleared even if the state changed mid-overlap.
		/// </summary>
		public void OnComponentExitTrigger(BaseItem item, ItemComponentTrigger trigger)
		{
			if (trigger.type == ItemComponentTrigger.Type.LeftHand)
			{
				if (leftHand.targetItem == item)
					leftHand.targetItem = null;
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightHand)
			{
				if (rightHand.targetItem == item)
					rightHand.targetItem = null;
			}
			else if (trigger.type == ItemComponentTrigger.Type.Mouth)
			{
				if (item.CanEat() && CanEatThings())
				{
					SetMouthState(Face.MouthState.Normal);
				}
			}
			else if (trigger.type == ItemComponentTrigger.Type.LeftLeg || trigger.type == ItemComponentTrigger.Type.RightLeg)
			{
				if (trigger.type == ItemComponentTrigger.Type.LeftLeg)
					leftLeg.RemoveTargetItem(item);
				if (trigger.type == ItemComponentTrigger.Type.RightLeg)
					rightLeg.RemoveTargetItem(item);
				if (leftLeg.targetList.Count > 0 || rightLeg.targetList.Count > 0)
				{
					leftLeg.ChangeToReadyToSit();
					rightLeg.ChangeToReadyToSit();
				}
				else
				{
					leftLeg.ChangeToDefault();
					rightLeg.ChangeToDefault();
				}
			}
		}

		/// <summary>
		/// Returns the transform the item now hangs from, or null when it was refused. Hands put
		/// canPutHand items on the lower arm; other items are taken into the hand only if the hand
		/// is empty.
		/// </summary>
		public Transform OnComponentAttachItemTrigger(BaseItem item, ItemComponentTrigger trigger)
		{
			if (!CanAttachThings())
				return null;

			if (trigger.type == ItemComponentTrigger.Type.LeftHand)
			{
				if (leftHand != null)
				{
					if (item.itemData.canPutHand)
					{
						if (AttachItem(item, DepthType.Front, AttachType.PutLeftHand, false))
							return leftHand.lowerArm;
					}
					else
					{
						if (leftHand.takeItem == null
							&& AttachItem(item, DepthType.Front, AttachType.LeftHandTake, false))
							return leftHand.takePoint;
					}

				}
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightHand)
			{
				if (rightHand != null)
				{
					if (item.itemData.canPutHand)
					{
						if (AttachItem(item, DepthType.Front, AttachType.PutRightHand, false))
							return rightHand.lowerArm;
					}
					else
					{
						if (rightHand.takeItem == null
							&& AttachItem(item, DepthType.Front, AttachType.RightHandTake, false))
							return rightHand.takePoint;
					}

				}
			}
			else if (trigger.type == ItemComponentTrigger.Type.LeftLeg)
			{
				if (AttachItem(item, DepthType.Ahead, AttachType.PutLeftLeg, false))
					return leftLeg.GetAttachPoint();
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightLeg)
			{
				if (AttachItem(item, DepthType.Ahead, AttachType.PutRightLeg, false))
					return rightLeg.GetAttachPoint();
			}
			else if (trigger.type == ItemComponentTrigger.Type.Head)
			{
				if (AttachItem(item, DepthType.Front, AttachType.PutHead, false))
					return head.GetAttachPoint();
			}
			else if (trigger.type == ItemComponentTrigger.Type.Face)
			{
				if (AttachItem(item, DepthType.Front, AttachType.PutFace, false))
					return head.GetAttachPoint();
			}
			else if (trigger.type == ItemComponentTrigger.Type.Body)
			{
				if (AttachItem(item, DepthType.Front, AttachType.PutBody, false))
					return body.transform;
			}
			return null;
		}
		#endregion

		/// <summary>
		/// Refuses items that already have a parent, and items marked dontPutOtherScene while the
		/// character is on the other-scene layer. Part-specific parenting runs first, then
		/// base.AttachItem decides the result. Head and face changes recompute height afterwards.
		/// </summary>
		public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			if (item.parentItem != null)
				return false;
			if (archiveData.layer == (int)SceneLayerOrder.OTHER_SCENE && item.itemData.dontPutOtherScene)
				return false;
			if (attachType == AttachType.LeftHandTake)
			{
				// Without updatePosition, taking into a hand also requires the hand to be in its
				// Default state.
				if (!updatePosition && leftHand.state != Hand.State.Default)
					return false;
				AttachItemToHandTake(leftHand, item, updatePosition);
			}
			else if (attachType == AttachType.RightHandTake)
			{
				if (!updatePosition && rightHand.state != Hand.State.Default)
					return false;
				AttachItemToHandTake(rightHand, item, updatePosition);
			}
			else if (attachType == AttachType.PutHead)
			{
				AttachItemToHead(item, updatePosition);
			}
			else if (attachType == AttachType.PutFace)
			{
				AttachItemToFace(item, updatePosition);
			}
			else if (attachType == AttachType.PutBody)
			{
				AttachItemToBody(item, updatePosition);
			}
			else if (attachType == AttachType.Wear)
			{
				item.SetParent(body.transform);
			}
			else if (attachType == AttachType.PutLeftHand)
			{
				AttachItemToHand(leftHand, item, updatePosition);
			}
			else if (attachType == AttachType.PutRightHand)
			{
				AttachItemToHand(rightHand, item, updatePosition);
			}
			else if (attachType == AttachType.PutLeftLeg)
			{
				AttachItemToLeg(leftLeg, item, updatePosition);
			}
			else if (attachType == AttachType.PutRightLeg)
			{
				AttachItemToLeg(rightLeg, item, updatePosition);
			}
			bool result = base.AttachItem(item, depthType, attachType, updatePosition);
			if (attachType == AttachType.PutHead || attachType == AttachType.PutFace)
			{
				CalculateHeight();
			}
			else if (attachType == AttachType.PutLeftHand && result && updatePosition)
			{
				item.ResetLocalScale();
			}
			return result;
		}

		/// <summary>
		/// Rotation comes from putHeadAngle. A hideHair item hides both hair pieces. Position and
		/// unit scale are applied only with updatePosition.
		/// </summary>
		private void AttachItemToHead(BaseItem item, bool updatePosition)
		{
			item.SetParent(head.GetAttachPoint());
			item.SetLocalRotation(new Vector3(0, 0, item.itemData.putHeadAngle));
			if (frontHair != null && item.itemData.hideHair)
				SetHairVisible(false);
			if (updatePosition)
			{
				item.SetLocalPosition(item.itemData.putHeadX, item.itemData.putHeadY);
				item.SetLocalScale(Vector3.one);
			}
		}

		private void AttachItemToFace(BaseItem item, bool updatePosition)
		{
			item.SetParent(head.GetAttachPoint());
			item.SetLocalRotation(new Vector3(0, 0, item.itemData.putFaceAngle));
			if (frontHair != null && item.itemData.hideHair)
				SetHairVisible(false);
			if (updatePosition)
			{
				item.SetLocalPosition(item.itemData.putFaceX, item.itemData.putFaceY);
				item.SetLocalScale(Vector3.one);
			}
		}

		private void AttachItemToBody(BaseItem item, bool updatePosition)
		{
			item.SetParent(body.transform);
			if (updatePosition)
				item.SetLocalPosition(item.itemData.putBodyX, item.itemData.putBodyY);
		}

		/// <summary>
		/// A hideTops item hides the lower arm's clothing. putHandFlip mirrors the item on the left
		/// hand only, and ReleaseAttachItemFromHand undoes this with the same rule.
		/// </summary>
		private void AttachItemToHand(Hand hand, BaseItem item, bool updatePosition)
		{
			item.SetParent(hand.GetAttachPoint());
			if (item.itemData.hideTops)
				hand.SetLowerArmClothingVisible(false);
			if (item.itemData.putHandFlip && hand.dir == Hand.Dir.Left)
				item.FlipHorizontal(false);
			if (updatePosition)
				item.SetLocalPosition(item.itemData.putHandX, item.itemData.putHandY);
		}

		/// <summary>
		/// A leg item can hide the lower leg's pants and the shoes independently.
		/// ReleaseAttachItemFromLeg restores each one separately.
		/// </summary>
		private void AttachItemToLeg(Leg leg, BaseItem item, bool updatePosition)
		{
			item.SetParent(leg.attachPoint);
			item.SetLocalRotation(new Vector3(0, 0, item.itemData.putLegAngle));
			if (item.itemData.hidePants)
				leg.SetLowerLegClothingVisible(false);
			if (item.itemData.hideShoes)
				leg.SetShoesVisible(false);
			if (updatePosition)
				item.SetLocalPosition(item.itemData.putLegX, item.itemData.putLegY);
		}

		/// <summary>
		/// holdFlip 1 mirrors the item on the left hand and 2 on the right hand. Release applies
		/// the reverse flip under the same rule.
		/// </summary>
		private void AttachItemToHandTake(Hand hand, BaseItem item, bool updatePosition)
		{
			hand.SetTakeItem(item);
			item.SetParent(hand.takePoint);
			if (hand.dir == Hand.Dir.Left)
			{
				if (item.itemData.holdFlip == 1)
				{
					item.FlipHorizontal(false);
				}
			}
			else if (hand.dir == Hand.Dir.Right)
			{
				if (item.itemData.holdFlip == 2)
				{
					item.FlipHorizontal(false);
				}
			}
			item.SetLocalRotation(new Vector3(0, 0, item.itemData.holdAngle));
			if (updatePosition)
				item.SetLocalPosition(item.itemData.holdX, item.itemData.holdY);
		}

		/// <summary>
		/// Part cleanup runs before the base release. Height is recomputed afterwards only for head
		/// or face items.
		/// </summary>
		public override void ReleaseAttachItem(BaseItem item)
		{
			bool updateHeight = false;
			if (item.attachType == AttachType.LeftHandTake)
			{
				ReleaseAttachItemFromHandTake(leftHand, item);
			}
			else if (item.attachType == AttachType.RightHandTake)
			{
				ReleaseAttachItemFromHandTake(rightHand, item);
			}
			else if (item.attachType == AttachType.PutLeftHand)
			{
				ReleaseAttachItemFromHand(leftHand, item);
			}
			else if (item.attachType == AttachType.PutRightHand)
			{
				ReleaseAttachItemFromHand(rightHand, item);
			}
			else if (item.attachType == AttachType.PutLeftLeg)
			{
				ReleaseAttachItemFromLeg(leftLeg, item);
			}
			else if (item.attachType == AttachType.PutRightLeg)
			{
				ReleaseAttachItemFromLeg(rightLeg, item);
			}
			else if (item.attachType == AttachType.PutHead)
			{
				ReleaseAttachItemFromHead(item);
				updateHeight = true;
			}
			else if (item.attachType == AttachType.PutFace)
			{
				ReleaseAttachItemFromFace(item);
				updateHeight = true;
			}
			base.ReleaseAttachItem(item);
			if (updateHeight)
			{
				CalculateHeight();
			}
		}

		/// <summary>
		/// Acts only if this hand really holds the item. The z angle is saved before moving the
		/// item to the ITEM layer and set again afterwards, so the item keeps its on-screen angle.
		/// </summary>
		private void ReleaseAttachItemFromHandTake(Hand hand, BaseItem item)
		{
			if (hand.takeItem == item)
			{
				float tempAngleZ = item.GetRotation().eulerAngles.z;
				Scene.Instance.AttachItemToLayer(item, (int)SceneLayerOrder.ITEM);
				hand.SetTakeItem(null);
				item.SetRotation(new Vector3(0, 0, tempAngleZ));
				if (hand.dir == Hand.Dir.Left)
				{
					if (item.itemData.holdFlip == 1)
					{
						item.FlipHorizontal(true);
					}
				}
				else if (hand.dir == Hand.Dir.Right)
				{
					if (item.itemData.holdFlip == 2)
					{
						item.FlipHorizontal(true);
					}
				}
			}
		}

		/// <summary>
		/// Example: with two hideTops items on the left hand, releasing one keeps the sleeve
		/// hidden, and releasing the last one shows it again.
		/// </summary>
		private void ReleaseAttachItemFromHand(Hand hand, BaseItem item)
		{
			if (item.itemData.hideTops)
			{
				bool hidden = false;
				for (int i = 0; i < childItems.Count && !hidden; i++)
				{
					BaseItem tempItem = childItems[i];
					if (tempItem == item)
						continue;
					if (hand.dir == Hand.Dir.Left)
					{
						if (tempItem.itemData.hideTops && tempItem.attachType == AttachType.PutLeftHand)
						{
							hand.SetLowerArmClothingVisible(false);
							hidden = true;
						}
					}
					else if (hand.dir == Hand.Dir.Right)
					{
						if (tempItem.itemData.hideTops && tempItem.attachType == AttachType.PutRightHand)
						{
							hand.SetLowerArmClothingVisible(false);
							hidden = true;
						}
					}
				}
				if (!hidden)
					hand.SetLowerArmClothingVisible(true);
			}
			if (item.itemData.putHandFlip && hand.dir == Hand.Dir.Left)
				item.FlipHorizontal(true);
		}

		private void ReleaseAttachItemFromLeg(Leg leg, BaseItem item)
		{
			// Pants and shoes are each shown again only when no other item on the leg hides them.
			if (item.itemData.hidePants)
			{
				bool hidden = false;
				for (int i = 0; i < childItems.Count && !hidden; i++)
				{
					BaseItem tempItem = childItems[i];
					if (tempItem == item)
						continue;
					if (leg.dir == Leg.Dir.Left)
					{
						if (tempItem.itemData.hidePants && tempItem.attachType == AttachType.PutLeftLeg)
						{
							leg.SetLowerLegClothingVisible(false);
							hidden = true;
						}
					}
					else if (leg.dir == Leg.Dir.Right)
					{
						if (tempItem.itemData.hidePants && tempItem.attachType == AttachType.PutRightLeg)
						{
							leg.SetLowerLegClothingVisible(false);
							hidden = true;
						}
					}
				}
				if (!hidden)
					leg.SetLowerLegClothingVisible(true);
			}
			// The early returns are safe because shoes are the final check in this method.
			if (item.itemData.hideShoes)
			{
				for (int i = 0; i < childItems.Count; i++)
				{
					BaseItem tempItem = childItems[i];
					if (tempItem == item)
						continue;
					if (leg.dir == Leg.Dir.Left)
					{
						if (tempItem.itemData.hideShoes && tempItem.attachType == AttachType.PutLeftLeg)
						{
							leg.SetShoesVisible(false);
							return;
						}
					}
					else if (leg.dir == Leg.Dir.Right)
					{
						if (tempItem.itemData.hideShoes && tempItem.attachType == AttachType.PutRightLeg)
						{
							leg.SetShoesVisible(false);
							return;
						}
					}
				}
				leg.SetShoesVisible(true);
			}
		}

		/// <summary>
		/// Hair is shown again only if no other head or face item also hides it. Head and face
		/// items are counted together.
		/// </summary>
		private void ReleaseAttachItemFromHead(BaseItem item)
		{
			if (frontHair != null && item.itemData.hideHair)
			{
				for (int i = 0; i < childItems.Count; i++)
				{
					if (childItems[i] != item)
					{
						if (childItems[i].attachType == AttachType.PutHead || childItems[i].attachType == AttachType.PutFace)
						{
							if (childItems[i].itemData.hideHair)
							{
								return;
							}
						}
					}
				}
				SetHairVisible(true);
			}
		}

		/// <summary>
		/// Same rule as ReleaseAttachItemFromHead: any remaining head or face item with hideHair
		/// keeps the hair hidden.
		/// </summary>
		private void ReleaseAttachItemFromFace(BaseItem item)
		{
			if (frontHair != null && item.itemData.hideHair)
			{
				for (int i = 0; i < childItems.Count; i++)
				{
					if (childItems[i] != item)
					{
						if (childItems[i].attachType == AttachType.PutHead || childItems[i].attachType == AttachType.PutFace)
						{
							if (childItems[i].itemData.hideHair)
							{
								return;
							}
						}
					}
				}
				SetHairVisible(true);
			}
		}

		public override void OnAttachItemComplete(bool updatePosition)
		{
			base.OnAttachItemComplete(updatePosition);
			// Sat or laid down, the character takes the pose of the same name.
			CharacterAnimator.AnimName pose;
			// When no AnimName has the same name as the attach type, the current pose stays as it
			// is.
			if (System.Enum.TryParse(attachType.ToString(), out pose))
				ChangeAnimation(pose);
		}

		public override void OnReleaseAttachItem(BaseItem oldParent)
		{
			base.OnReleaseAttachItem(oldParent);
			// Leaving a parent always puts the face back to its Default state.
			ChangeFaceAnimation(Face.State.Default);
		}

		protected override int CalculateAngle()
		{
			// Lying left turns the character +90 degrees and lying right −90. Every other attach
			// type uses the base angle.
			if (attachType == AttachType.LieLeft)
			{
				return (int)LIE_LEFT_ANGLE;
			}
			else if (attachType == AttachType.LieRight)
			{
				return (int)-LIE_LEFT_ANGLE;
			}
			return base.CalculateAngle();
		}

		/// <summary>
		/// Poison makes the character ill and cancels any pending cure. Items of type ITEM start a
		/// cure. The eating face and sound play either way, and a parent is told about the meal.
		/// </summary>
		public override void EatThings(BaseItem eatItem)
		{
			if (eatItem == null)
				return;
			if (eatItem.itemData.isPoison)
			{
				waitCure = 0;
				IsIll(true);
			}
			else if (eatItem.itemData.type == TypeConst.ITEM)
			{
				Cure();
			}
			ChangeFaceAnimation(Face.State.Eat);
			AudioManager.Instance.PlaySound("sound_eat", 0);
			if (parentItem != null)
			{
				parentItem.OnChildDoThing(this, ChildDoThingType.Eat, eatItem);
			}
		}

		public void Cure()
		{
			// The countdown starts when the character is ill, or when the head color has a nonzero
			// blue plus a nonzero red or green. Example: (10,0,5) qualifies but (0,0,5) does not.
			// A repeat call restarts the countdown at 1.
			if (isIll || ((headColor.r != 0 || headColor.g != 0) && headColor.b != 0))
			{
				waitCure = 1;
			}
		}

		public void IsIll(bool val)
		{
			// Returns early when unchanged, so the face is told only about real changes.
			if (isIll == val)
				return ;
			isIll = val;
			if (face != null)
				face.IsIll(isIll);
		}

		public void ChangeFaceAnimation(Face.State anim)
		{
			if (face != null)
				face.ChangeAnimation(anim);
		}

		public void ChangeMouth(int id)
		{
			if (face != null)
				face.SetMouth(id, resPrefix);
		}

		public void RecoverMouth()
		{
			// Restores the mouth from itemData.mouthId, not from the archived face id.
			if (face != null)
				face.SetMouth(itemData.mouthId, resPrefix);
		}

		public void SetMouthState(Face.MouthState state)
		{
			if (face != null)
				face.ChangeMouthState(state);
		}

		public void SetBrowState()
		{
		}

		/// <summary>
		/// Every present part's box collider follows the same flag as the base collider.
		/// </summary>
		public override void SetColliderEnabled(bool val)
		{
			base.SetColliderEnabled(val);
			if (body != null)
				body.SetBoxColliderEnabled(val);
			if (head != null)
				head.SetBoxColliderEnabled(val);
			if (face != null)
				face.SetBoxColliderEnabled(val);
			if (leftHand != null)
				leftHand.SetBoxColliderEnabled(val);
			if (rightHand != null)
				rightHand.SetBoxColliderEnabled(val);
			if (leftLeg != null)
				leftLeg.SetBoxColliderEnabled(val);
			if (rightLeg != null)
				rightLeg.SetBoxColliderEnabled(val);
		}

		/// <summary>
		/// Adults only. A limb refuses if a BANDAGE item is already attached there. Head and face
		/// share one slot, so a bandage on either blocks both.
		/// </summary>
		public bool CanUseBandage(ItemComponentTrigger trigger)
		{
			if (this.type != Type.Adult || trigger == null)
				return false;
			if (trigger.type == ItemComponentTrigger.Type.LeftHand)
			{
				if (ChildContainsBandage(AttachType.PutLeftHand))
					return false;
				return true;
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightHand)
			{
				if (ChildContainsBandage(AttachType.PutRightHand))
					return false;
				return true;
			}
			else if (trigger.type == ItemComponentTrigger.Type.LeftLeg)
			{
				if (ChildContainsBandage(AttachType.PutLeftLeg))
					return false;
				return true;
			}
			else if (trigger.type == ItemComponentTrigger.Type.RightLeg)
			{
				if (ChildContainsBandage(AttachType.PutRightLeg))
					return false;
				return true;
			}
			else if (trigger.type == ItemComponentTrigger.Type.Face || trigger.type == ItemComponentTrigger.Type.Head)
			{
				if (ChildContainsBandage(AttachType.PutFace) || ChildContainsBandage(AttachType.PutHead))
					return false;
				return true;
			}
			return false;
		}

		public Type GetCharacterType()
		{
			return type;
		}

		private bool ChildContainsBandage(AttachType attachType)
		{
			for (int i = 0; i < childItems.Count; i++)
			{
				BaseItem tempItem = childItems[i];
				if (tempItem != null && tempItem.itemData.scriptType == SCRIPT_TYPE.BANDAGE
					&& tempItem.attachType == attachType)
					return true;
			}
			
			return false;
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			LateUpdateAction();
		}

		/// <summary>
		/// The face and all four limbs are updated without null checks, so they must exist before
		/// the first LateUpdate.
		/// </summary>
		protected virtual void LateUpdateAction()
		{
			LateUpdateHairAnim();
			LateUpdateShakeAnim();
			LateUpdateBlink();
			LateUpdateCure();
			face.LateUpdate();
			leftHand.LateUpdate();
			rightHand.LateUpdate();
			leftLeg.LateUpdate();
			rightLeg.LateUpdate();
		}

		private void LateUpdateHairAnim()
		{
			if (frontHair != null && isPlayBlowHairAnim)
			{
				// New random values every frame: scale 0.98 to 1.02 and angle ±2 degrees. Both
				// hair pieces get the same values so they stay aligned.
				tempHairScale = UnityEngine.Random.Range(0.98f, 1.02f);
				frontHair.transform.localScale = frontHair.originalScale * tempHairScale;
				backHair.transform.localScale = backHair.originalScale * tempHairScale;
				tempHairAngle = UnityEngine.Random.Range(-2.0f, 2.0f);
				frontHair.transform.localEulerAngles = new Vector3(0, 0, tempHairAngle);
				backHair.transform.localEulerAngles = new Vector3(0, 0, tempHairAngle);
			}
		}

		private void LateUpdateShakeAnim()
		{
			if (isPlayShakeAnim)
			{
				// Offsets of up to ±0.03 in x and ±0.04 in y are added to the current model
				// offset, not accumulated.
				tempShakeX = UnityEngine.Random.Range(-0.03f, 0.03f);
				tempShakeY = UnityEngine.Random.Range(-0.04f, 0.04f);
				model.localPosition = new Vector3(curModelOffsetX + tempShakeX, curModelOffsetY + tempShakeY);
			}
		}

		// 眨眼
		protected void LateUpdateBlink()
		{
			// Counts down the random interval. On expiry it draws a new interval and triggers one
			// blink.
			blinkTime -= Time.deltaTime;
			if (blinkTime <= 0)
			{
				ResetBlinkTime();
				face.ChangeAnimation(Face.State.Blink);
			}
		}

		protected void LateUpdateCure()
		{
			// When the countdown reaches zero, the ill state is cleared, the face turns happy, and
			// a zero head color makes the head follow the body color again. The effect appears at
			// 0.5 for a child and 2 for an adult.
			if (waitCure > 0)
			{
				waitCure -= Time.deltaTime;
				if (waitCure <= 0)
				{
					waitCure = 0;
					IsIll(false);
					ChangeFaceAnimation(Face.State.Happy);
					ChangeHeadColor(new Color32(0, 0, 0, 0));
					AudioManager.Instance.PlaySound("sound_blink", 0);
					if (this.type == Type.Child)
						EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 0.5f, -0.001f), 3);
					else
						EffectManager.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3(0, 2, -0.001f), 3);
				}
			}
		}

		public override void UpdateFrontDepth()
		{
			base.UpdateFrontDepth();
			// While on a HORSE parent, the parent's z is set to the character's own z.
			if (parentItem != null && parentItem.itemData.scriptType == SCRIPT_TYPE.HORSE)
			{
				parentItem.transform.SetZ(transform.position.z);
			}
		}

		protected override void OnMove()
		{
			// x displacement since the last call is compared with ANIM_SPEED_CONDITION. Example
			// with a condition of 0.1: a shift of 0.5 toward −x gives AddPower(1, 0.4), and 0.5
			// toward +x gives AddPower(2, 0.6). Smaller shifts give AddPower(0) with the y drop,
			// but only when moving down.
			if (lastMovePos.x != -100 && animator != null)
			{
				float offsetX = lastMovePos.x - transform.position.x;
				if (offsetX > NumConst.ANIM_SPEED_CONDITION)
				{
					this.animator.AddPower(1, offsetX - NumConst.ANIM_SPEED_CONDITION);
				}
				else if (offsetX < -NumConst.ANIM_SPEED_CONDITION)
				{
					this.animator.AddPower(2, -offsetX + NumConst.ANIM_SPEED_CONDITION);
				}
				else
				{
					float offsetY = lastMovePos.y - transform.position.y;
					if (offsetY > 0)
						this.animator.AddPower(0, offsetY);
				}
			}
			lastMovePos = transform.position;
		}

		protected virtual void ResetBlinkTime()
		{
			// Draws the next blink interval uniformly between the low and high bounds.
			blinkTime = UnityEngine.Random.Range(NumConst.BLINK_TIME_LOW, NumConst.BLINK_TIME_HIGH);
		}

		/// <summary>
		/// Body and head colors are stored as separate r, g and b values, so alpha is not saved.
		/// The ill flag is stored as 1 or 0. Further details go through PackDetialData.
		/// </summary>
		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj[EncodeConst.ID_13] = head.headId;
			obj[EncodeConst.ID_16] = body.topsId;
			obj[EncodeConst.ID_15] = body.bodyId;

			obj[EncodeConst.ID_20] = face.browId;
			obj[EncodeConst.ID_21] = face.eyeId;
			obj[EncodeConst.ID_22] = face.noseId;
			obj[EncodeConst.ID_23] = face.mouthId;
			obj[EncodeConst.ID_55] = face.featureId;

			obj[EncodeConst.ID_27] = body.bodyColor.r;
			obj[EncodeConst.ID_28] = body.bodyColor.g;
			obj[EncodeConst.ID_29] = body.bodyColor.b;

			obj[EncodeConst.ID_59] = isIll ? 1 : 0;
			obj[EncodeConst.ID_30] = headColor.r;
			obj[EncodeConst.ID_31] = headColor.g;
			obj[EncodeConst.ID_32] = headColor.b;

			PackDetialData(obj);
		}

		protected virtual void PackDetialData(JSONObject obj)
		{
			obj[EncodeConst.ID_14] = frontHair.hairId;
			obj[EncodeConst.ID_17] = body.topsIconId;
			obj[EncodeConst.ID_18] = body.pantsId;
			obj[EncodeConst.ID_19] = leftLeg.shoesId;
			obj[EncodeConst.ID_24] = frontHair.color.r;
			obj[EncodeConst.ID_25] = frontHair.color.g;
			obj[EncodeConst.ID_26] = frontHair.color.b;
			// The position is written only when a saved map exists. If that map is loaded or held
			// by an existing archive container, the live position is written. Otherwise the
			// archived map and place values are copied through. Coordinates are written as
			// five-decimal strings.
			if (archiveData.mapId != 0)
			{
				if (archiveData.mapId == Scene.Instance.GetMapId() || IsInArchiveContainer(archiveData))
				{
					obj[EncodeConst.ID_64] = transform.position.x.ToString("F5");
					obj[EncodeConst.ID_65] = transform.position.y.ToString("F5");
				}
				else
				{
					obj[EncodeConst.ID_64] = archiveData.mapX.ToString("F5");
					obj[EncodeConst.ID_65] = archiveData.mapY.ToString("F5");
					obj[EncodeConst.ID_66] = archiveData.resetPlace ? 1 : 0;
					obj[EncodeConst.ID_67] = archiveData.placeX;
					obj[EncodeConst.ID_68] = archiveData.placeY;
				}
			}
		}

		/// <summary>
		/// True as soon as a container record with the same map id reports that its scene exists.
		/// Records with the same map id whose scene does not exist are passed over.
		/// </summary>
		public bool IsInArchiveContainer(ItemArchiveData itemArchiveData)
		{
			for (int i = 0; i < SceneModel.Instance.archiveContainerData.Count; i++)
			{
				if (itemArchiveData.mapId == SceneModel.Instance.archiveContainerData[i].mapId)
				{
					if (SceneModel.Instance.archiveContainerData[i].isSceneExist)
						return true;
				}
			}
			return false;
		}
	}
}
