/*
 * Turns this object toward the object tagged "player" each frame, moving it forward only while
 * that object is closer than 20 units.
 */
using System;
using UnityEngine;


[Serializable]
public class TargetChaser : MonoBehaviour
{
	public Transform target;

	public int moveSpeed;

	public int rotationSpeed;

	public Transform myTransform;

	public TargetChaser()
	{
		this.moveSpeed = 3;
		this.rotationSpeed = 3;
	}

	public virtual void Awake()
	{
		this.myTransform = base.transform;
	}

	public virtual void Start()
	{
		this.target = GameObject.FindWithTag("player").transform;
	}

	public virtual void Update()
	{
		// The Slerp factor is rotationSpeed times frame time, e.g. 3 × 0.02 = 0.06 of the
		// remaining angle closed per frame.
		this.myTransform.rotation = Quaternion.Slerp(this.myTransform.rotation, Quaternion.LookRotation(this.target.position - this.myTransform.position), this.rotationSpeed * Time.deltaTime);
		if (Vector3.Distance(base.transform.position, this.target.transform.position) >= 20f)
		{
			return;
		}
		this.myTransform.position += this.myTransform.forward * this.moveSpeed * Time.deltaTime;
	}
}
