/*
 * Wraps a scene GameObject for the Wrapper base, caching its VarwinObjectDescriptor and the first
 * VarwinObject found under that descriptor.
 */
using UnityEngine;
using Varwin.Public;
using Varwin.Models.Data;
using Varwin;
using Varwin.Types.TrashBin_13d02b1add34408fb53e6535dcf507e7;


namespace Varwin.Types.TrashBin_13d02b1add34408fb53e6535dcf507e7
{
public class TrashBinWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly VarwinObject VarwinObject_0;
        public TrashBinWrapper(GameObject gameObject) :base(gameObject)
        {
            this.VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true makes the search include inactive children, so a disabled VarwinObject
            // is still found; the descriptor's own GameObject is checked first.
            this.VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
