/*
 * Each Cart becomes a CartItem that lives twice: in _items, which holds the rack order, and as a
 * child of the scrolling list panel. Every add, delete, clear and move changes both in the same
 * way, so an item's index in one is its index in the other. Each item's ItemAction goes to
 * Item_Action. That method chooses the matching rack event and, for select, delete and move, first
 * changes selection, membership or order. Item widths follow the list's width through FitItems,
 * and files dropped on the rack are passed on as an array of paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolveTix.Audio;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// The background tracks: a list of CartItems under a TitleBar, with an add button. The
    /// items' buttons come out as the rack's events, each carrying the item. Deleting and moving
    /// change the rack first, so the handlers read the new order from Carts.
    /// </summary>
    public class CartRack : RackPane
    {
        /// <summary>
        /// Child order of this panel is kept equal to _items; MoveUp and MoveDown use SetChildIndex
        /// to keep the two in step.
        /// </summary>
        private FlowLayoutPanel _list;
        private BitmapButtonEx btnAddCart;
        private List<CartItem> _items = new List<CartItem>();

        public CartRack()
            : base(BarTitleTextType.BACKGROUNDTRACKS)
        {
            _list = new FlowLayoutPanel();
            _list.Dock = DockStyle.Fill;
            _list.FlowDirection = FlowDirection.TopDown;
            _list.WrapContents = false;
            _list.AutoScroll = true;
            _list.BackColor = Color.Transparent;
            // When the list is resized, every item's width is fitted again, so items follow the
            // rack's width.
            _list.Resize += (s, e) => FitItems();

            btnAddCart = new BitmapButtonEx();
            btnAddCart.Name = "btnAddCart";
            btnAddCart.Text = "Add Background Track";
            btnAddCart.AccessibleName = btnAddCart.Text;
            // The button is added to paneBody after _list, so WinForms docks it first at the
            // bottom and the Fill list takes the space left above it.
            btnAddCart.Dock = DockStyle.Bottom;
            btnAddCart.Height = 26;
            btnAddCart.BackColor = Color.White;
            btnAddCart.ImageNormal = Properties.Resources.studio_cartrack_commandbuttons_addcart_enabled;
            btnAddCart.ImageMouseOver = Properties.Resources.studio_cartrack_commandbuttons_addcart_hover;
            btnAddCart.ImagePressed = Properties.Resources.studio_cartrack_commandbuttons_addcart_pressed;
            btnAddCart.ImageInactive = Properties.Resources.studio_cartrack_commandbuttons_addcart_disabled;
            // Forwarded with the rack as sender, and only when someone listens.
            btnAddCart.Click += (s, e) => { if (AddCartClicked != null) AddCartClicked(this, e); };

            paneBody.Controls.Add(_list);
            paneBody.Controls.Add(btnAddCart);
            // Needed for OnDragEnter and OnDragDrop below to be called.
            AllowDrop = true;
        }

        [Category("Action")] public event EventHandler<EventArgs> AddCartClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartPlayButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartPauseButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartStopButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartFadeInClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartFadeOutClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartForwardButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartRewindButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartVolumeSliderValueChanged;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartProgressSliderValueChanged;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartSelectCartClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartExpandButtonClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> DeleteCartClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> MoveUpCartClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> MoveDownCartClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> OpenClipFolderClicked;
        [Category("Action")] public event EventHandler<CartRackCartEventArgs> CartRackDragDropFile;

        /// <summary>
        /// The items, in rack order.
        /// </summary>
        public List<CartItem> CartItems
        {
            // A copy, so a caller changing it cannot change the rack. Loops over it keep working
            // even if a raised event deletes or moves items.
            get { return new List<CartItem>(_items); }
        }

        /// <summary>
        /// A new list of the items' carts, in rack order.
        /// </summary>
        public List<Cart> Carts
        {
            // ConvertAll builds a new list on every read, so changes to it don't reach the rack.
            get { return _items.ConvertAll(item => item.CartData); }
        }

        /// <summary>
        /// Appends at the end of both collections and subscribes the rack to the item's actions.
        /// FitItems then gives the new item the current width.
        /// </summary>
        public CartItem AddCart(Cart cart)
        {
            CartItem item = new CartItem(cart);
            item.ItemAction += Item_Action;
            _items.Add(item);
            _list.Controls.Add(item);
            FitItems();
            return item;
        }

        /// <summary>
        /// An unknown or already removed id returns without effect. The item is disposed, so a
        /// caller must not use it afterwards.
        /// </summary>
        public void DeleteCart(Guid cartId)
        {
            CartItem item = _items.Find(i => i.CartId == cartId);
            if (item == null)
                return;
            _items.Remove(item);
            _list.Controls.Remove(item);
            item.Dispose();
        }

        /// <summary>
        /// Disposes and drops every item without raising any rack event.
        /// </summary>
        public void ClearRack()
        {
            foreach (CartItem item in _items)
                item.Dispose();
            _items.Clear();
            _list.Controls.Clear();
        }

        /// <summary>
        /// Pauses every playing track, as if its pause button were clicked.
        /// </summary>
        public void PauseAllPlayCarts()
        {
            // Loops over the copy from CartItems. Tracks already paused are skipped, so each
            // playing track gets one pause event.
            foreach (CartItem item in CartItems)
                if (item.CartData.Playing && !item.CartData.Paused)
                    Item_Action(item, CartItem.CartAction.Pause);
        }

        /// <summary>
        /// Stops every playing track, as if its stop button were clicked.
        /// </summary>
        public void StopAllPlayCarts()
        {
            // Paused tracks still count as playing here. The waveform is stopped before the stop
            // event is raised.
            foreach (CartItem item in CartItems)
            {
                if (item.CartData.Playing)
                {
                    item.StopWaveForm();
                    Item_Action(item, CartItem.CartAction.Stop);
                }
            }
        }

        /// <summary>
        /// Maps one item action to one rack event. An action with no case leaves handler null, so
        /// nothing is raised. The move case also returns early at the ends of the rack, also
        /// without an event.
        /// </summary>
        private void Item_Action(CartItem item, CartItem.CartAction action)
        {
            EventHandler<CartRackCartEventArgs> handler = null;
            switch (action)
            {
                case CartItem.CartAction.Play: handler = CartPlayButtonClicked; break;
                case CartItem.CartAction.Pause: handler = CartPauseButtonClicked; break;
                case CartItem.CartAction.Stop: handler = CartStopButtonClicked; break;
                case CartItem.CartAction.FadeIn: handler = CartFadeInClicked; break;
                case CartItem.CartAction.FadeOut: handler = CartFadeOutClicked; break;
                case CartItem.CartAction.Forward: handler = CartForwardButtonClicked; break;
                case CartItem.CartAction.Rewind: handler = CartRewindButtonClicked; break;
                case CartItem.CartAction.Volume: handler = CartVolumeSliderValueChanged; break;
                case CartItem.CartAction.Progress: handler = CartProgressSliderValueChanged; break;
                case CartItem.CartAction.Expand: handler = CartExpandButtonClicked; break;
                case CartItem.CartAction.OpenFolder: handler = OpenClipFolderClicked; break;
                case CartItem.CartAction.Select:
                    // Marks only the clicked item selected and clears the mark on every other
                    // item.
                    foreach (CartItem other in _items)
                        other.Selected = other == item;
                    handler = CartSelectCartClicked;
                    break;
                case CartItem.CartAction.Delete:
                    // The item is removed and disposed before DeleteCartClicked is raised, so the
                    // handler receives an item already gone from the rack.
                    DeleteCart(item.CartId);
                    handler = DeleteCartClicked;
                    break;
                case CartItem.CartAction.MoveUp:
                case CartItem.CartAction.MoveDown:
                    int index = _items.IndexOf(item);
                    // Example with three items: MoveUp on index 0 gives target -1 and returns.
                    // MoveDown on index 1 gives target 2; after RemoveAt the list holds two items,
                    // so Insert(2) puts the item last.
                    int target = action == CartItem.CartAction.MoveUp ? index - 1 : index + 1;
                    if (target < 0 || target >= _items.Count)
                        return;
                    _items.RemoveAt(index);
                    _items.Insert(target, item);
                    _list.Controls.SetChildIndex(item, target);
                    handler = action == CartItem.CartAction.MoveUp ? MoveUpCartClicked : MoveDownCartClicked;
                    break;
            }
            // The item is wrapped in a CartEventArgs inside the rack's event args.
            if (handler != null)
                handler(this, new CartRackCartEventArgs(new CartEventArgs(item)));
        }

        private void FitItems()
        {
            // Leaves room for a vertical scroll bar plus 4 pixels, so items don't force horizontal
            // scrolling. Example: a 300-pixel client with a 17-pixel scroll bar gives 279. The
            // width never drops below 100.
            int width = Math.Max(100, _list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4);
            // Only items get this width; the add button docks on its own.
            foreach (CartItem item in _items)
                item.Width = width;
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            // Only file drops are accepted, as a copy; anything else shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            // Raised only for file-drop data and only when a handler is attached; the args carry
            // the dropped paths.
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && CartRackDragDropFile != null)
                CartRackDragDropFile(this, new CartRackCartEventArgs((string[])e.Data.GetData(DataFormats.FileDrop)));
        }
    }
}
