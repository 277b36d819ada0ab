/*
 * Serializable holder pairing app images with their name text fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class CrossPromoQuitMenuGC
{
	public RawImage[] appImage;

	public Text[] appNameText;
}
