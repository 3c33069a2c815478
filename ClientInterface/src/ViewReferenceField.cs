/*
 * Holds a reference to another view, written as that view's InternalId, or 0 when there is none.
 * On reading, the id, including 0, is passed to the resolver. The resolver's callback stores the
 * view cast to TView. That callback sets the stored value directly, so the field is not marked
 * dirty, and the value stays as it was until the callback runs.
 */
using ClientInterface.Generated;

namespace ClientInterface
{
    public class ViewReferenceField<TView> : Field<TView> where TView : IView
    {
        private IViewReferenceResolver resolver;

        public ViewReferenceField(IViewReferenceResolver resolver, string fieldName, int fieldId) : base(fieldName, fieldId)
        {
            this.resolver = resolver;
        }

        private int viewReferenceId = 0;
        public override void Serialize(ISerializer serializer)
        {
            viewReferenceId = this.internalValue != null ? this.internalValue.InternalId : 0;
            serializer.Serialize(ref viewReferenceId);

            if (!serializer.IsWriting)
            {
                this.resolver.ResolveReferenceDelayed(viewReferenceId, (id, view) =>
                {
                    this.internalValue = (TView)view;
                });
            }
        }
    }
}
