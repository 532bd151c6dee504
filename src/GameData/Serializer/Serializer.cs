/*
 * Answers any assembly-resolution request with the assembly that defines Serializer, whatever name
 * is asked for.
 */
using System;
using System.Reflection;

namespace GameData.Serializer
{
    public static partial class Serializer {
        private static Assembly ResolveEventHandlerLocalization(Object sender, ResolveEventArgs args) {
            // The requested name in args is never read, so every request gets this same assembly.
            return typeof (Serializer).Assembly;
        }
    }
}
