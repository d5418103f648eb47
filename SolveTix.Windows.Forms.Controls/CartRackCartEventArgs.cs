/*
 * Carries a cart rack event's data in one of three forms: dropped file names, a CartEventArgs
 * whose cart item and id are lifted out, or a bare cart item. Fields the chosen constructor
 * doesn't set stay null, empty or at their default, so a handler must check which form it
 * received.
 */
using System;
using System.Collections.Generic;

namespace SolveTix.Windows.Forms.Controls
{
    public class CartRackCartEventArgs : EventArgs
    {
        private Guid _cartId;
        private CartEventArgs _cartEventArgs;
        private CartItem _cartitem;
        private List<string> _dragdropfilenames = new List<string>();

        /// <summary>
        /// The array must not be null. Its names are copied into the list in order, and the cart
        /// fields are left unset.
        /// </summary>
        public CartRackCartEventArgs(string[] dragdropfilenames)
        {
            for (int i = 0; i < dragdropfilenames.Length; i++)
            {
                _dragdropfilenames.Add(dragdropfilenames[i]);
            }
        }

        public CartRackCartEventArgs(CartEventArgs cartEventArgs)
        {
            // Both cartEventArgs and its CartItem are dereferenced, so neither may be null.
            _cartId = cartEventArgs.CartItem.CartId;
            _cartEventArgs = cartEventArgs;
            _cartitem = cartEventArgs.CartItem;
        }

        /// <summary>
        /// Create args with just cartitem
        /// </summary>
        /// <param name="cartitem"></param>
        public CartRackCartEventArgs(CartItem cartitem)
        {
            // A null item is accepted and leaves CartId and CartRackItem at their defaults.
            if (cartitem != null)
            {
                _cartId = cartitem.CartId;
                _cartitem = cartitem;
            }
        }

        public List<string> DragDropFilenames
        {
           set { _dragdropfilenames = value; }     
            get { return _dragdropfilenames; }
        }
        /// <summary>
        /// Return the cart item carried by this event or null if none
        /// </summary>
        public CartItem CartRackItem
        {
            get { return _cartitem; }
        }

        public Guid CartId
        {
            get { return _cartId; }
        }

        public CartEventArgs CartArgs
        {
            get { return _cartEventArgs; }
        }
    }

}
