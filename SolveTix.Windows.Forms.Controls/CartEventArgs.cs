using System;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// Carries the background track item that raised an event.
    /// </summary>
    public class CartEventArgs : EventArgs
    {
        private CartItem _cartItem;

        public CartEventArgs(CartItem cartItem)
        {
            _cartItem = cartItem;
        }

        public CartItem CartItem
        {
            get { return _cartItem; }
        }
    }
}
