using UnityEngine;

/// <summary>
/// Keeps its object behind and above one of two seat targets, easing toward it each frame: the
/// heading turns at RotationDamping and the height moves at HeightDamping, while the distance
/// behind the target stays fixed. FollowLeft and FollowRight pick the seat.
/// </summary>
public class SafariSmoothFollow : MonoBehaviour
{
	public Transform LeftTarget;
	public Transform RightTarget;
	public Transform Target;
	public float Distance = 10.0f;
	public float Height = 5.0f;
	public float HeightDamping = 2.0f;
	public float RotationDamping = 3.0f;

	public virtual void FollowLeft()
	{
		Target = LeftTarget;
	}

	public virtual void FollowRight()
	{
		Target = RightTarget;
	}

	public virtual void LateUpdate()
	{
		if (Target == null) return;
		float wantedAngle = Target.eulerAngles.y;
		float wantedHeight = Target.position.y + Height;
		float angle = transform.eulerAngles.y;
		float height = transform.position.y;
		// Short way round, then a damped step of the remaining turn and climb.
		float turn = ((wantedAngle - angle) % 360.0f + 540.0f) % 360.0f - 180.0f;
		angle += turn * Mathf.Clamp(RotationDamping * Time.deltaTime, 0.0f, 1.0f);
		height += (wantedHeight - height) * Mathf.Clamp(HeightDamping * Time.deltaTime, 0.0f, 1.0f);
		Vector3 behind = Quaternion.Euler(0, angle, 0) * Vector3.forward * Distance;
		transform.position = new Vector3(Target.position.x - behind.x, height, Target.position.z - behind.z);
		// Faces the target: the heading found above, pitched down by the height above it.
		float pitch = (float)System.Math.Atan2(height - Target.position.y, Distance) * Mathf.Rad2Deg;
		transform.rotation = Quaternion.Euler(pitch, angle, 0);
	}
}
