/*
 * Holds a loaded Texture2D with its name, file path and UTC last-write time.
 */
using System;
using UnityEngine;

namespace FrameWork
{
    public class ExternalTextureInfo
    {
        public string TextureName;
        public Texture2D Texture;
        public string FilePath;
        public DateTime LastWriteTimeUtc;
    }
}
