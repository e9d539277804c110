/*
 * Spine blend modes and attachment kinds, plus a loader interface that loads an atlas page from a
 * path and unloads a texture object.
 */
using UnityEngine;
using Spine;

namespace Spine
{
	public enum BlendMode
	{
		normal,
		additive,
		multiply,
		screen
	}

	public enum AttachmentType
	{
		region,
		boundingbox,
		mesh,
		skinnedmesh
	}

	public interface TextureLoader
	{
		void Load (AtlasPage page, string path);

		void Unload (object texture);
	}
}
