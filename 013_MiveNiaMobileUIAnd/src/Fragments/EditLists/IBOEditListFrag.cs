namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    using Android.Content;
    using MiveNia.Mobile.PresenterLogic.EditLists;
    using MiveNia.Data.Ares.Data;
    using Android.OS;

    /// <summary>
    /// Represents an edit list fragment that modifies business objects.
    /// </summary>
    public interface IBOEditListFrag : IEditListFrag
    {
        /// <summary>
        /// Gets the EditList's helper used to keep track of which business
        /// object is currently being displayed / edited.
        /// </summary>
        IBOEditListHelper NonGenericHelper { get; }

        /// <summary>
        /// Initializes this fragment.
        /// </summary>
        void Init();

        /// <summary>
        /// Initializes the fragment.
        /// </summary>
        /// <param name="data">
        /// A Bundle of instance state data that can be used to reinitialize
        /// the object.
        /// </param>
        /// <seealso cref="Init()"/>
        void Init(Bundle data);

        /// <summary>
        /// Initializes the fragment to edit the given business object.
        /// </summary>
        /// <param name="editListType">
        /// The edit list type to use.
        /// </param>
        /// <param name="fbo">Business object to use.</param>
        void InitFromValues(string editListType, BusinessObj fbo);

        /// <summary>
        /// Stores the business object returned from the Intent.
        /// </summary>
        void StoreBO(Intent data);
    }
}
