/*
 * An empty class marked serializable, so stored instances carry no data.
 */
using UnityEngine;

[System.Serializable]
public class Condition
{
}
