/*
 * Start and Update have empty bodies, and the component defines no other behaviour.
 */
using UnityEngine;

public class FruitCollisionLevel8 : MonoBehaviour
{
	void Start()
	{

	}

	void Update()
	{
	}
}
