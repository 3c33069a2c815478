/*
 * Resolves integer ids to views directly or through a callback given both.
 */
using System;

namespace ClientInterface
{
    public interface IViewReferenceResolver
    {
        IView ResolveReference(int id);

        void ResolveReferenceDelayed(int id, Action<int, IView> resolveAction);

        void ResolvePendingReferences();
    }
}
