/*
 * Animates one arm of a character as a two-segment rig: an upper arm that rotates on z, with the
 * lower arm as its child, each carrying a body sprite and an optional clothing overlay. The
 * constructor picks child or adult angle limits and finds the segments by fixed child paths.
 * SetBody and SetClothing swap sprites from scene data, and ChangeState applies fixed poses for
 * holding and lying. LateUpdate turns the upper arm each frame toward a follow angle, through the
 * angle queued by AddUpPower and AddDownPower, or back to its resting angle.
 */
using System;
using UnityEngine;
using Game.Manager;
using Game.Const;
using Game.Main.Model;
using Game.XH;

namespace Game.Component.Character
{
	public class Hand : CharacterComponent
	{
		public enum Dir
		{
			Left,
			Right
		}

		public enum State
		{
			Default,
			Take,
			LieLeft,
			LieRight,
		}

		private CharacterItem.Type type;

		/// <summary>
		/// Multiplied by Time.deltaTime, so at 60 frames per second the upper arm moves 3 degrees a
		/// frame while a queued up or down angle is being spent.
		/// </summary>
		private const float MOVE_SPEED = 180; //角度移动速度
		/// <summary>
		/// Multiplier from power to degrees.
		/// </summary>
		private const float POWER_FACTOR = 20;
		//下落角度时候的系数
		private const float DECELERATION = 140; //减速度s
		private const float FOLLOW_ITEM_MOVE_SPEED = 90; //跟随物品移动的速度
		private const float FOLLOW_ITEM_ANGLE = 50; //手部跟随物品的角度
		/// <summary>
		/// For both body types the take angles sum to 110 degrees (30 + 80 adult, 45 + 65 child),
		/// which is the fixed z rotation the constructor gives TakePoint.
		/// </summary>
		private const float ADULT_TAKE_UPPER_ANGELE = 30;
		private const float ADULT_TAKE_LOWER_ANGELE = 80;
		private const float ADULT_NORMAL_UPPER_ANGLE = 30;
		private const float CHILD_TAKE_UPPER_ANGELE = 45;
		private const float CHILD_TAKE_LOWER_ANGELE = 65;
		private const float CHILD_NORMAL_UPPER_ANGLE = 45;
		private float takeUpperAngle; //捡起道具时的角度
		private float takeLowerAngle; //捡起道具时的角度
		private float defaultNormalUpperAngle; //上臂的角度

		public Dir dir;
		public State state = State.Default;

		public int clothingId;

		public int bodyId;

		public Transform upperArm;
		private SpriteRenderer upperArmSprite;
		private Transform upperArmClothing;
		private SpriteRenderer upperArmClothingSprite;
		
		public Transform lowerArm;
		private SpriteRenderer lowerArmSprite;
		public Transform lowerArmClothing;
		private SpriteRenderer lowerArmClothingSprite;

		private float eachUpAngle; //每个单位时间移动的角度
		/// <summary>
		/// Filled by AddUpPower and AddDownPower in degrees and drained by LateUpdate, which acts
		/// on the down angle before the up angle.
		/// </summary>
		private float upAngle; //需要将手往上挪多少个角度
		private float eachDownAngle;
		private float downAngle; //需要将手往下挪多少个角度
		private float upperAngle; //上臂的角度
		private float minUpperAngle = 10; //上臂的最小角度
		private float maxUpperAngle = 84; //上臂的最大角度
		private float normalUpperAngle; //上臂的角度
		public float targetDistY; //抓取的物品需要的移动的距离

		public Transform takePoint; //抓取点，拿普通道具时的手部角度
		public BaseItem targetItem; //服装时的目标
		public BaseItem takeItem; //拿到的道具

		private Transform attachPoint;

		public Hand(Transform trans, Dir dir, CharacterItem.Type type) : base(trans)
		{
			this.dir = dir;
			this.type = type;
			if (type == CharacterItem.Type.Child)
			{
				takeUpperAngle = CHILD_TAKE_UPPER_ANGELE;
				takeLowerAngle = CHILD_TAKE_LOWER_ANGELE;
				defaultNormalUpperAngle = CHILD_NORMAL_UPPER_ANGLE;
			}
			else
			{
				takeUpperAngle = ADULT_TAKE_UPPER_ANGELE;
				takeLowerAngle = ADULT_TAKE_LOWER_ANGELE;
				defaultNormalUpperAngle = ADULT_NORMAL_UPPER_ANGLE;
			}
			
			normalUpperAngle = defaultNormalUpperAngle;
			upperAngle = normalUpperAngle;
			// UpperArm, UpperArm/LowerArm and each one's Sprite child must exist, or the chained
			// calls throw a NullReferenceException. The Clothing children and TakePoint are
			// optional and are configured only when found.
			upperArm = trans.Find("UpperArm");
			upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
			upperArm.SetLocalZ(-ZAxisConst.ITEM_INSIDE_GAP);
			upperArmSprite = upperArm.Find("Sprite").GetComponent<SpriteRenderer>();
			upperArmClothing = trans.Find("UpperArm/Clothing");
			if (upperArmClothing != null)
			{
				upperArmClothing.SetLocalZ(-0.00002f);
				upperArmClothingSprite = upperArmClothing.Find("Sprite").GetComponent<SpriteRenderer>();
			}
			
			lowerArm = trans.Find("UpperArm/LowerArm");
			lowerArm.SetLocalZ(-ZAxisConst.ITEM_INSIDE_GAP);
			lowerArmSprite = lowerArm.Find("Sprite").GetComponent<SpriteRenderer>();
			lowerArmClothing = trans.Find("UpperArm/LowerArm/Clothing");
			if (lowerArmClothing != null)
			{
				lowerArmClothing.SetLocalZ(-0.00002f);
				lowerArmClothingSprite = lowerArmClothing.Find("Sprite").GetComponent<SpriteRenderer>();
			}

			takePoint = trans.Find("UpperArm/LowerArm/TakePoint");
			if (takePoint != null)
			{
				takePoint.localEulerAngles = new Vector3(0, 0, takeLowerAngle + takeUpperAngle);
			}
			
			// For a Child, held items attach to the lower arm's AttachPoint child; for any other
			// type they attach to the lower arm itself.
			if (this.type == CharacterItem.Type.Child)
			{
				attachPoint = lowerArm.Find("AttachPoint");
			}
			else
			{
				attachPoint = lowerArm;
			}
		}

		public void SetVisible(bool val)
		{
			transform.SetObjectActive(val); 
		}

		public void SetBody(int id , string prefix)
		{
			if(bodyId == id)
			{
				return;
			}
			bodyId = id;
			// After the same-id check above, SetBody(0) on a fresh hand returns early and keeps
			// the prefab sprites; once another id is set, id 0 clears both segments.
			if (bodyId == 0)
			{
				upperArmSprite.sprite = null;
				lowerArmSprite.sprite = null;
				upperArmSprite.transform.SetLocalXY(0,0);
				lowerArmSprite.transform.SetLocalXY(0,0);
				return;
			}
			BodyData upperData;
			// Keys are prefix, side and segment name, then the id: with prefix "a_" and id 3, the
			// left hand asks for "a_leftUpperArm3" and "a_leftLowerArm3".
			if (dir == Dir.Left)
			{
				upperData = SceneModel.Instance.GetBodyData(prefix + "leftUpperArm" + bodyId);
			}
			else
			{
				upperData = SceneModel.Instance.GetBodyData(prefix + "rightUpperArm" + bodyId);
			}
			
			BodyData lowerData;
			if (dir == Dir.Left)
			{
				lowerData = SceneModel.Instance.GetBodyData(prefix + "leftLowerArm" + bodyId);
			}
			else
			{
				lowerData = SceneModel.Instance.GetBodyData(prefix + "rightLowerArm" + bodyId);
			}

			// Both segments must be configured; if either entry is missing, both sprites and
			// offsets are cleared.
			if (upperData == null || lowerData == null)
			{
				upperArmSprite.sprite = null;
				lowerArmSprite.sprite = null;
				upperArmSprite.transform.SetLocalXY(0,0);
				lowerArmSprite.transform.SetLocalXY(0,0);
				Debug.LogError("配置不存在");
				return;
			}
			
			upperArmSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(upperData.sprite);
			upperArmSprite.transform.SetLocalXY(upperData.spriteX, upperData.spriteY);
			lowerArmSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(lowerData.sprite);
			lowerArmSprite.transform.SetLocalXY(lowerData.spriteX, lowerData.spriteY);
		}

		public void SetColor(Color32 color)
		{
			ChangeSpriteColor(upperArmSprite, color);
			ChangeSpriteColor(lowerArmSprite, color);
		}
		
		public void SetClothing(int id , string prefix)
		{
			if(clothingId == id)
			{
				return;
			}
			clothingId = id;
			if (id == 0)
			{
				upperArmClothingSprite.sprite = null;
				upperArmClothingSprite.transform.SetLocalXY(0,0);
				lowerArmClothingSprite.sprite = null;
				lowerArmClothingSprite.transform.SetLocalXY(0,0);
				return;
			}
			TopsData data = SceneModel.Instance.GetTopsData(prefix + id);
			if (data == null)
			{
				upperArmClothingSprite.sprite = null;
				upperArmClothingSprite.transform.SetLocalXY(0,0);
				lowerArmClothingSprite.sprite = null;
				lowerArmClothingSprite.transform.SetLocalXY(0,0);
				return;
			}

			if (dir == Dir.Left)
			{
				upperArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftUpperSprite);
				// The offset moves only when a sprite name is given; an empty name still assigns
				// whatever GetClothingSprite returns but keeps the previous offset.
				if(!string.IsNullOrEmpty(data.leftUpperSprite))
				{
					upperArmClothingSprite.transform.SetLocalXY(data.leftUpperX, data.leftUpperY);
				}
				lowerArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftLowerSprite);
				if (!string.IsNullOrEmpty(data.leftLowerSprite))
				{
					lowerArmClothingSprite.transform.SetLocalXY(data.leftLowerX, data.leftLowerY);
				}
			}
			else
			{
				upperArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightUpperSprite);
				if (!string.IsNullOrEmpty(data.rightUpperSprite))
				{
					upperArmClothingSprite.transform.SetLocalXY(data.rightUpperX, data.rightUpperY);
				}
				lowerArmClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightLowerSprite);
				if (!string.IsNullOrEmpty(data.rightLowerSprite))
				{
					lowerArmClothingSprite.transform.SetLocalXY(data.rightLowerX, data.rightLowerY);
				}
			}
		}

		public void SetLowerArmClothingVisible(bool val)
		{
			lowerArmClothing.SetObjectActive(val);
		}

		public void SetBoxColliderEnabled(bool val)
		{
			if (lowerArm != null)
			{
				BoxCollider2D bc = lowerArm.GetComponent<BoxCollider2D>();
				if (bc != null)
				{
					bc.enabled = val;
					
				}
			}
		}

		private void ChangeClothing(Transform trans, Transform copy)
		{
			SpriteRenderer dst = trans.Find("Sprite").GetComponent<SpriteRenderer>();
			if (copy != null)
			{
				SpriteRenderer src = copy.GetComponent<SpriteRenderer>();
				if (src != null)
				{
					dst.sprite = src.sprite;
					dst.transform.localPosition = src.transform.localPosition;
					return;
				}
			}
			dst.sprite = null;
		}

		/// <summary>
		/// An item whose holdType is 1 keeps the arm in Default, the same as no item; any other
		/// item switches to Take. takeItem is set first because ChangeState reads it when leaving
		/// Take.
		/// </summary>
		public void SetTakeItem(BaseItem item)
		{
			takeItem = item;
			if (item == null || item.itemData.holdType == 1)
			{
				ChangeState(State.Default);
			}
			else
			{
				ChangeState(State.Take);
			}
		}

		/// <summary>
		/// Leaving Default applies the new pose at once. Lying poses set the upper angle directly
		/// and stop LateUpdate. Default and Take change only the resting angle and limits that
		/// LateUpdate eases toward.
		/// </summary>
		public void ChangeState(State val)
		{
			if (state == val)
			{
				return;
			}

			//判断上一个状态
			if (state == State.Default)
			{
				//初始状态直接变成新区状态
				state = val;

				if (state == State.Take)
				{
					ChangeToTakeState();
				}
				else if (state == State.LieLeft)
				{
					// For a lie toward this hand's side, the arm goes to 90 degrees with the lower
					// arm bent to 100, the left one mirrored; the other arm drops to 20 with the
					// lower arm straight.
					if (dir == Dir.Left)
					{
						SetUpperAngle(90);
						lowerArm.localEulerAngles = new Vector3(0, 0, 100);
						lowerArm.localScale = new Vector3(-1, 1, 1);
					}
					else
					{
						SetUpperAngle(20);
						lowerArm.localEulerAngles = new Vector3(0, 0, 0);
					}
				}
				else if (state == State.LieRight)
				{
					if (dir == Dir.Left)
					{
						SetUpperAngle(20);
						lowerArm.localEulerAngles = new Vector3(0, 0, 0);
					}
					else
					{
						SetUpperAngle(90);
						lowerArm.localEulerAngles = new Vector3(0, 0, 100);
						lowerArm.localScale = new Vector3(1, 1, 1);
					}
				}
				return;
			}
			else
			{
				// While in Take, no change is made as long as an item is held; SetTakeItem(null)
				// clears takeItem before calling here, so dropping the item does release the pose.
				if (state == State.Take)
				{
					//如果手上拿着道具，则不给赋值
					if (takeItem != null)
					{
						return;
					}
				}
				// A lying pose is taken from Default.
				if (val == State.LieLeft || val == State.LieRight)
				{
					// Going to a lie from Take or from the other lie first resets to Default,
					// which restores the lower arm's rotation and scale, and then applies the lie
					// pose from Default.
					ChangeState(State.Default);
					ChangeState(val);
					return;
				}

				state = val;
				if (val == State.Default)
				{
					lowerArm.localEulerAngles = new Vector3(0, 0, 0);
					lowerArm.localScale = new Vector3(1, 1, 1);
					normalUpperAngle = defaultNormalUpperAngle;
					// With adult angles this gives a resting angle of 30 and a range of 20 to 84;
					// for a child, 45 and 35 to 84.
					minUpperAngle = defaultNormalUpperAngle - 10;
					maxUpperAngle = 84;
				}
				else if (state == State.Take)
				{
					ChangeToTakeState();
				}
			}
		}

		/// <summary>
		/// Only the lower arm is posed here; the upper arm keeps its angle, and LateUpdate eases it
		/// to the new normal. Adult values give lower arm 80, normal 30 and a range of 20 to 60.
		/// </summary>
		private void ChangeToTakeState()
		{
			//重置手部角度
			lowerArm.localEulerAngles = new Vector3(0, 0, takeLowerAngle);
			lowerArm.localScale = new Vector3(-1, 1, 1);
			normalUpperAngle = takeUpperAngle;
			minUpperAngle = takeUpperAngle - 10;
			maxUpperAngle = 60;
		}

		private void SetUpperAngle(float angle)
		{
			upperAngle = angle;
			upperArm.localEulerAngles = new Vector3(0, 0, angle);
		}

		public Transform GetAttachPoint()
		{
			return attachPoint;
		}

		/// <summary>
		/// Each frame runs the first case that applies: follow a target item, spend the pending
		/// down angle, spend the pending up angle, or ease back to normalUpperAngle.
		/// </summary>
		public void LateUpdate()
		{
			if (state != State.Default && state != State.Take)
			{
				return;
			}

			if (targetItem != null)
			{
				if (upperAngle == FOLLOW_ITEM_ANGLE)
				{
					return;
				} 
				// Moves toward 50 degrees at 90 per second and clamps on arrival: from 30 degrees
				// at deltaTime 0.02 the arm rises 1.8 a frame, so it takes 12 frames.
				eachUpAngle = FOLLOW_ITEM_MOVE_SPEED * Time.deltaTime;
				if (upperAngle > FOLLOW_ITEM_ANGLE)
				{
					upperAngle -= eachUpAngle;
					if (upperAngle <= FOLLOW_ITEM_ANGLE)
					{
						upperAngle = FOLLOW_ITEM_ANGLE;
					}
				}
				else if (upperAngle < FOLLOW_ITEM_ANGLE)
				{
					upperAngle += eachUpAngle;
					if (upperAngle >= FOLLOW_ITEM_ANGLE)
					{
						upperAngle = FOLLOW_ITEM_ANGLE;
					}
				}

				upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
			}
			else if (downAngle > 0)
			{
				// Reaching minUpperAngle cancels everything pending; if downAngle ends at or below
				// 0, this branch simply stops next frame.
				eachDownAngle = MOVE_SPEED * Time.deltaTime;
				downAngle -= eachDownAngle;
				upperAngle -= eachDownAngle;
				if (upperAngle <= minUpperAngle)
				{
					upperAngle = minUpperAngle;
					upAngle = 0;
					downAngle = 0;
				}

				upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
			}
			else if (upAngle > 0)
			{
				eachUpAngle = MOVE_SPEED * Time.deltaTime;
				upAngle -= eachUpAngle;
				upperAngle += eachUpAngle;
				// Hitting maxUpperAngle discards the rest of the upward push; using the push up
				// fully also clears any down angle.
				if (upperAngle >= maxUpperAngle)
				{
					upperAngle = maxUpperAngle;
					upAngle = 0;
				}
				else if (upAngle <= 0)
				{
					upAngle = 0;
					downAngle = 0;
				}

				upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
			}
			else if (upperAngle != normalUpperAngle)
			{
				// Eases with t = 3 * deltaTime: at deltaTime 0.02, from 60 degrees toward a normal
				// of 30, the step is 0.06 * 30 = 1.8. The angle snaps once within 0.3 degrees so
				// the branch stops running.
				float normalRunPer = Time.deltaTime * 3;
				if (Mathf.Abs(upperAngle - normalUpperAngle) < 0.3f)
				{
					upperAngle = normalUpperAngle;
				}
				else
				{
					upperAngle = Mathf.Lerp(upperAngle, normalUpperAngle, normalRunPer);
				}

				upperArm.localEulerAngles = new Vector3(0, 0, upperAngle);
			}
		}

		/// <summary>
		/// Up power first cancels the pending down angle one for one, unscaled; only if that
		/// empties it is the whole value queued upward, times POWER_FACTOR. With downAngle 10, a
		/// push of 4 leaves 6 and queues nothing, while a push of 12 zeroes it and queues 240
		/// degrees.
		/// </summary>
		public void AddUpPower(float val)
		{
			if (downAngle > 0)
			{
				downAngle -= val;
			}
			if (downAngle <= 0)
			{
				downAngle = 0;
				upAngle += val * POWER_FACTOR;
			}
		}

		public void AddDownPower(float val)
		{
			// A downward push drops any pending upward movement and adds val * 20 degrees, so
			// pushes of 1 and 2 queue 60 in all.
			upAngle = 0;
			downAngle += val  * POWER_FACTOR;
		}
	}

	public class HandAnimator
	{
		public HandAnimator()
		{
		}
	}
}
