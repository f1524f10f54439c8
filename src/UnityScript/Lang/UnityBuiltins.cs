/*
 * Declares an empty public class marked serializable; System supplies the attribute.
 */
using System;
namespace UnityScript.Lang
{
    [Serializable]
    public class UnityBuiltins {
    }
}
