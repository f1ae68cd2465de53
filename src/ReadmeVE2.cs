/*
 * A data asset holding an icon, a title and headed text sections with links.
 */
using System;
using UnityEngine;

public class ReadmeVE2 : ScriptableObject
{
	public Texture2D icon;
	public string title;
	public Section[] sections;

	public bool loadedLayout;

	[Serializable]
	public class Section
	{
		public string heading;
		public string text;
		public string linkText;
		public string url;
	}
}
