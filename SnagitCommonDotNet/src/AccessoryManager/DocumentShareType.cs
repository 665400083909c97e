/*
 * Bit flags for the kinds of content a document can be shared as; values may be combined.
 */
using System;

namespace AccessoryManager
{
    [Flags]
    public enum DocumentShareType
    {
        NoShareType = 0,
        ImageShareType = 1 << 0,
        VideoShareType = 1 << 1,
        ImageAndVideoShareType = ImageShareType | VideoShareType,
        AnimatedImageShareType = 1 << 2,
        MultiFileShareType = 1 << 3,
    }
}
