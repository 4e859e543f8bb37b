/*
 * Life cycle of a flower from idle through growing and ready to taken.
 */
using UnityEngine;

enum FlowerState
{
	Idle,
	Growing,
	Ready,
	Taken
}
