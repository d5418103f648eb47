/*
 * Builds and caches composite bitmaps for rack panes, cart items and sound-effect buttons by
 * drawing resource images into a new Bitmap of the requested size. Each public getter owns one
 * cache slot of three static fields: the last width, the last height and the bitmap drawn for
 * them. A getter returns the stored bitmap when both the size matches and the bitmap exists, and
 * otherwise draws a replacement and overwrites the slot. Because each slot holds one size at a
 * time, two callers asking the same getter for different sizes in turn make it redraw on every
 * call. Apart from the pair of rack getters sharing a slot through the Control overload, no getter
 * reads another getter's fields.
 */
using System.Windows.Forms;
using System.Drawing;
using SolveTix.Windows.Forms.Controls.Properties;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// All state is static, so every control in the process shares the same cached bitmaps, and a
    /// returned Image is the cached instance itself rather than a copy.
    /// </summary>
    public static class BackgroundImages
    {
        /// <summary>
        /// Slot for GetGradientRackBackgroundImage; the zero size together with a null bitmap means
        /// nothing has been drawn yet, and the cache test also requires a non-null bitmap, so a
        /// first request for 0 by 0 cannot match by accident.
        /// </summary>
        private static int _gradient_bg_width = 0;
        private static int _gradient_bg_height = 0;
        private static Bitmap _gradient_backgroundimage = null;

        /// <summary>
        /// Slot for GetGradientRackBackgroundImageEx, kept separate so the two rack layouts never
        /// overwrite each other.
        /// </summary>
        private static int _gradient_ex_bg_width = 0;
        private static int _gradient_ex_bg_height = 0;
        private static Bitmap _gradient_ex_backgroundimage = null;

        /// <summary>
        /// Slots from here down follow the same width, height, bitmap pattern, one per cart-item or
        /// button getter of matching name.
        /// </summary>
        private static int _cartitem_active_selected_gradient_bg_width = 0;
        private static int _cartitem_active_selected_gradient_bg_height = 0;
        private static Bitmap _cartitem_active_selected_gradient_backgroundimage = null;

        private static int _cartitem_inactive_selected_gradient_bg_width = 0;
        private static int _cartitem_inactive_selected_gradient_bg_height = 0;
        private static Bitmap _cartitem_inactive_selected_gradient_backgroundimage = null;

        private static int _cartitem_expanded_active_selected_gradient_bg_width = 0;
        private static int _cartitem_expanded_active_selected_gradient_bg_height = 0;
        private static Bitmap _cartitem_expanded_active_selected_gradient_backgroundimage = null;

        private static int _cartitem_expanded_inactive_selected_gradient_bg_width = 0;
        private static int _cartitem_expanded_inactive_selected_gradient_bg_height = 0;
        private static Bitmap _cartitem_expanded_inactive_selected_gradient_backgroundimage = null;

        private static int _cartitem_expanded_gradient_bg_width = 0;
        private static int _cartitem_expanded_gradient_bg_height = 0;
        private static Bitmap _cartitem_expanded_gradient_backgroundimage = null;

        private static int _cartitem_collapsed_gradient_bg_width = 0;
        private static int _cartitem_collapsed_gradient_bg_height = 0;
        private static Bitmap _cartitem_collapsed_gradient_backgroundimage = null;

        /// <summary>
        /// Sound-effect button slots; each getter below fills only its own triple.
        /// </summary>
        private static int _sfx_button_playing_hover_bg_width = 0;
        private static int _sfx_button_playing_hover_bg_height = 0;
        private static Bitmap _sfx_button_playing_hover_image = null;

        private static int _sfx_button_playing_pressed_bg_width = 0;
        private static int _sfx_button_playing_pressed_bg_height = 0;
        private static Bitmap _sfx_button_playing_pressed_image = null;

        private static int _sfx_button_notplaying_hover_bg_width = 0;
        private static int _sfx_button_notplaying_hover_bg_height = 0;
        private static Bitmap _sfx_button_notplaying_hover_image = null;

        private static int _sfx_button_notplaying_pressed_bg_width = 0;
        private static int _sfx_button_notplaying_pressed_bg_height = 0;
        private static Bitmap _sfx_button_notplaying_pressed_image = null;

        /// <summary>
        /// Uses the control's current Width and Height, so it shares the cache of the int overload;
        /// a null control yields null instead of a bitmap.
        /// </summary>
        public static Image GetGradientRackBackgroundImage(Control control)
        {
            if(control != null)
                return GetGradientRackBackgroundImage(control.Width, control.Height);
            return null;
        }

        /// <summary>
        /// Keeps its own cache fields, apart from GetGradientRackBackgroundImage(int, int), so a
        /// call always gets this method's layout.
        /// </summary>
        public static Image GetGradientRackBackgroundImageEx(int width, int height)
        {
            // The cache hit needs both dimensions equal to those recorded at the last draw; any
            // change in either one forces a full redraw.
            if (width == _gradient_ex_bg_width && height == _gradient_ex_bg_height && _gradient_ex_backgroundimage != null)
            {
                return _gradient_ex_backgroundimage;
            }

            // The old bitmap is simply replaced in the field; a caller still holding it keeps the
            // earlier size. A width or height of zero or less makes the Bitmap constructor throw
            // ArgumentException.
            _gradient_ex_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_gradient_ex_backgroundimage);
            // The bottom-right resource is drawn unscaled twice across the whole width, once with
            // its top at y = 20 and once flush with the bottom edge; each draw is clipped to the
            // full width, so wider images are cut at the right edge.
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_4_bottomright, new Rectangle(0, 20, width, Resources.studio_pane_bg_4_bottomright.Height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_4_bottomright, new Rectangle(0, height - Resources.studio_pane_bg_4_bottomright.Height, width, Resources.studio_pane_bg_4_bottomright.Height));

            // Edge pieces come after the bands so they sit on top of them: the top-left strip runs
            // down the left edge for the full height, the top-right strip down the right edge, and
            // the bottom-left corner is placed last over the lower band.
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_2_topleft, new Rectangle(0, 0, Resources.studio_pane_bg_2_topleft.Width, height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_3_topright, new Rectangle(width - Resources.studio_pane_bg_3_topright.Width, 0, Resources.studio_pane_bg_3_topright.Width, height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_5_bottomleft, new Rectangle(0, height - Resources.studio_pane_bg_5_bottomleft.Height, Resources.studio_pane_bg_5_bottomleft.Width, Resources.studio_pane_bg_5_bottomleft.Height));

            // The size is stored only after drawing, so the slot describes the finished bitmap.
            _gradient_ex_bg_width = width;
            _gradient_ex_bg_height = height;

            // Disposing the Graphics releases only the drawing surface; the bitmap stays valid and
            // cached for later calls.
            g?.Dispose();
            return _gradient_ex_backgroundimage;
        }
        
        /// <summary>
        /// Unlike the Ex layout, this one tiles the top resource across the pane before adding the
        /// edge and corner pieces.
        /// </summary>
        public static Image GetGradientRackBackgroundImage(int width, int height)
        {
            // Same size test as the other getters; calls through the Control overload land here
            // too.
            if (width == _gradient_bg_width && height == _gradient_bg_height && _gradient_backgroundimage != null)
            {
                return _gradient_backgroundimage;
            }

            _gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_gradient_backgroundimage);

            // Steps x by the top tile's width from 0 while x is at most width, so with width 100
            // and a 30-pixel tile it draws at 0, 30, 60 and 90, and the bitmap's own bounds cut
            // the last tile. Each clip rectangle is as large as the pane, so a tile is only cut at
            // the bitmap edge.
            for (int i = Resources.studio_pane_bg_1_top.Width, x = 0; x <= width; x += i)
                g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_1_top, new Rectangle(x, 0, width, height));

            // Edges and corners are drawn after the tiles so they cover the tiled band where they
            // overlap: left and right strips run the full height, and the two bottom corners are
            // anchored by their own sizes.
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_2_topleft, new Rectangle(0, 0, Resources.studio_pane_bg_2_topleft.Width, height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_3_topright, new Rectangle(width - Resources.studio_pane_bg_3_topright.Width, 0, Resources.studio_pane_bg_3_topright.Width, height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_4_bottomright, new Rectangle(width - Resources.studio_pane_bg_4_bottomright.Width, height - Resources.studio_pane_bg_4_bottomright.Height, Resources.studio_pane_bg_4_bottomright.Width, Resources.studio_pane_bg_4_bottomright.Height));
            g.DrawImageUnscaledAndClipped(Resources.studio_pane_bg_5_bottomleft, new Rectangle(0, height - Resources.studio_pane_bg_5_bottomleft.Height, Resources.studio_pane_bg_5_bottomleft.Width, Resources.studio_pane_bg_5_bottomleft.Height));

            _gradient_bg_width = width;
            _gradient_bg_height = height;

            g?.Dispose();
            return _gradient_backgroundimage;
        }

        /// <summary>
        /// Returns the resource image directly, with no sizing and no cache slot.
        /// </summary>
        public static Image GetSfxButtonLoopImage()
        {
            return Resources.studio_soundeffects_icon_loop_overlay;
        }

        /// <summary>
        /// Also returned as stored in the resources; callers get no size adjustment.
        /// </summary>
        public static Image GetSfxButtonDefaultIconImage()
        {
            return Resources.studio_soundeffects_icons_circle_purple;
        }

        /// <summary>
        /// Draws a two-piece button: the left image fills from the origin, clipped to the requested
        /// size, and the right cap is pinned to the right edge.
        /// </summary>
        public static Image GetSfxButtonPlayingHoverImage(int width, int height)
        {
            if (width == _sfx_button_playing_hover_bg_width && height == _sfx_button_playing_hover_bg_height && _sfx_button_playing_hover_image != null)
            {
                return _sfx_button_playing_hover_image;
            }

            _sfx_button_playing_hover_image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_sfx_button_playing_hover_image);
            g.DrawImageUnscaledAndClipped(Resources.studio_soundeffects_button_playing_left_hover, new Rectangle(0, 0, width, height));
            // DrawImage(Image, int, int) draws at the image's physical size, which depends on its
            // resolution, while the left piece is drawn unscaled; the cap's x comes from its pixel
            // width so its right edge meets the bitmap's right edge.
            g.DrawImage(Resources.studio_soundeffects_button_playing_right_hover, width - Resources.studio_soundeffects_button_playing_right_hover.Width, 0);
            
            _sfx_button_playing_hover_bg_width = width;
            _sfx_button_playing_hover_bg_height = height;

            g?.Dispose();
            return _sfx_button_playing_hover_image;
        }

        /// <summary>
        /// Same two-piece layout as the hover image, using the pressed pair of resources and its
        /// own cache slot.
        /// </summary>
        public static Image GetSfxButtonPlayingPressedImage(int width, int height)
        {
            if (width == _sfx_button_playing_pressed_bg_width && height == _sfx_button_playing_pressed_bg_height && _sfx_button_playing_pressed_image != null)
            {
                return _sfx_button_playing_pressed_image;
            }

            _sfx_button_playing_pressed_image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_sfx_button_playing_pressed_image);
            g.DrawImageUnscaledAndClipped(Resources.studio_soundeffects_button_playing_left_pressed, new Rectangle(0, 0, width, height));
            g.DrawImage(Resources.studio_soundeffects_button_playing_right_pressed, width - Resources.studio_soundeffects_button_playing_right_pressed.Width, 0);

            _sfx_button_playing_pressed_bg_width = width;
            _sfx_button_playing_pressed_bg_height = height;

            g?.Dispose();
            return _sfx_button_playing_pressed_image;
        }

        /// <summary>
        /// Same layout again for the not-playing hover state; a size change here leaves the
        /// playing-state caches untouched.
        /// </summary>
        public static Image GetSfxButtonNotPlayingHoverImage(int width, int height)
        {
            if (width == _sfx_button_notplaying_hover_bg_width && height == _sfx_button_notplaying_hover_bg_height && _sfx_button_notplaying_hover_image != null)
            {
                return _sfx_button_notplaying_hover_image;
            }

            _sfx_button_notplaying_hover_image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_sfx_button_notplaying_hover_image);
            g.DrawImageUnscaledAndClipped(Resources.studio_soundeffects_button_notplaying_left_hover, new Rectangle(0, 0, width, height));
            g.DrawImage(Resources.studio_soundeffects_button_notplaying_right_hover, width - Resources.studio_soundeffects_button_notplaying_right_hover.Width, 0);

            _sfx_button_notplaying_hover_bg_width = width;
            _sfx_button_notplaying_hover_bg_height = height;

            g?.Dispose();
            return _sfx_button_notplaying_hover_image;
        }

        /// <summary>
        /// Not-playing pressed variant; it differs from the other three button getters only in its
        /// resources and cache slot.
        /// </summary>
        public static Image GetSfxButtonNotPlayingPressedImage(int width, int height)
        {
            if (width == _sfx_button_notplaying_pressed_bg_width && height == _sfx_button_notplaying_pressed_bg_height && _sfx_button_notplaying_pressed_image != null)
            {
                return _sfx_button_notplaying_pressed_image;
            }

            _sfx_button_notplaying_pressed_image = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_sfx_button_notplaying_pressed_image);
            g.DrawImageUnscaledAndClipped(Resources.studio_soundeffects_button_notplaying_left_pressed, new Rectangle(0, 0, width, height));
            g.DrawImage(Resources.studio_soundeffects_button_notplaying_right_pressed, width - Resources.studio_soundeffects_button_notplaying_right_pressed.Width, 0);

            _sfx_button_notplaying_pressed_bg_width = width;
            _sfx_button_notplaying_pressed_bg_height = height;

            g?.Dispose();
            return _sfx_button_notplaying_pressed_image;
        }

        /// <summary>
        /// Tiles the left cart background across the width, then pins the right cap at the right
        /// edge; the cap is drawn last so it covers the end of the tiled run.
        /// </summary>
        public static Image GetGradientCartItemActiveSelectedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_active_selected_gradient_bg_width && height == _cartitem_active_selected_gradient_bg_height && _cartitem_active_selected_gradient_backgroundimage != null)
            {
                return _cartitem_active_selected_gradient_backgroundimage;
            }

            _cartitem_active_selected_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_active_selected_gradient_backgroundimage);
            // With a 10-pixel tile and width 35, x takes 0, 10, 20 and 30; 0, 10 and 20 are below
            // 35 − 10 = 25 and use a full-width clip, while 30 is not and uses a clip of 35 − 20 =
            // 15 pixels.
            for (int i = Resources.studio_cartrack_cart_bg_left_collapsed_selected.Width, x = 0; x <= width; x += i)
            {
                // Only the final tiles, those starting at or beyond width minus one tile width,
                // take the narrower clip rectangle of width − 20.
                if(x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed_selected, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed_selected, new Rectangle(x, 0, width - 20, height));
            }
            // The cap's x position is width minus its width in pixels, so its placement does not
            // depend on where the tiling stopped.
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_collapsed_selected, width - Resources.studio_cartrack_cart_bg_right_collapsed_selected.Width, 0);

            _cartitem_active_selected_gradient_bg_width = width;
            _cartitem_active_selected_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_active_selected_gradient_backgroundimage;
        }

        /// <summary>
        /// Same tiling and cap scheme as the active selected version, using the inactive selected
        /// collapsed resources.
        /// </summary>
        public static Image GetGradientCartItemInactiveSelectedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_inactive_selected_gradient_bg_width && height == _cartitem_inactive_selected_gradient_bg_height && _cartitem_inactive_selected_gradient_backgroundimage != null)
            {
                return _cartitem_inactive_selected_gradient_backgroundimage;
            }

            _cartitem_inactive_selected_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_inactive_selected_gradient_backgroundimage);
            // The step is this resource's own width, so the tile count can differ from the active
            // variant if the two images differ in width.
            for (int i = Resources.studio_cartrack_cart_bg_left_collapsed_selected_inactive.Width, x = 0; x <= width; x += i)
            {
                if (x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed_selected_inactive, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed_selected_inactive, new Rectangle(x, 0, width - 20, height));
            }
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_collapsed_selected_inactive, width - Resources.studio_cartrack_cart_bg_right_collapsed_selected_inactive.Width, 0);

            _cartitem_inactive_selected_gradient_bg_width = width;
            _cartitem_inactive_selected_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_inactive_selected_gradient_backgroundimage;
        }

        /// <summary>
        /// Expanded counterpart of the active selected cart background, with its own slot so
        /// collapsed and expanded images of the same state can stay cached together.
        /// </summary>
        public static Image GetGradientCartItemExpandedActiveSelectedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_expanded_active_selected_gradient_bg_width && height == _cartitem_expanded_active_selected_gradient_bg_height && _cartitem_expanded_active_selected_gradient_backgroundimage != null)
            {
                return _cartitem_expanded_active_selected_gradient_backgroundimage;
            }
            
            _cartitem_expanded_active_selected_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_expanded_active_selected_gradient_backgroundimage);
            // Same loop bounds and last-tile rule as the collapsed versions, with the expanded
            // selected tile as the step.
            for (int i = Resources.studio_cartrack_cart_bg_left_expanded_selected.Width, x = 0; x <= width; x += i)
            {
                if (x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded_selected, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded_selected, new Rectangle(x, 0, width - 20, height));
            }
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_expanded_selected, width - Resources.studio_cartrack_cart_bg_right_expanded_selected.Width, 0);

            _cartitem_expanded_active_selected_gradient_bg_width = width;
            _cartitem_expanded_active_selected_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_expanded_active_selected_gradient_backgroundimage;
        }

        /// <summary>
        /// Expanded inactive selected variant; only the resources and cache slot differ from the
        /// expanded active version.
        /// </summary>
        public static Image GetGradientCartItemExpandedInactiveSelectedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_expanded_inactive_selected_gradient_bg_width && height == _cartitem_expanded_inactive_selected_gradient_bg_height && _cartitem_expanded_inactive_selected_gradient_backgroundimage != null)
            {
                return _cartitem_expanded_inactive_selected_gradient_backgroundimage;
            }

            _cartitem_expanded_inactive_selected_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_expanded_inactive_selected_gradient_backgroundimage);
            for (int i = Resources.studio_cartrack_cart_bg_left_expanded_selected_inactive.Width, x = 0; x <= width; x += i)
            {
                if (x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded_selected_inactive, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded_selected_inactive, new Rectangle(x, 0, width - 20, height));
            }
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_expanded_selected_inactive, width - Resources.studio_cartrack_cart_bg_right_expanded_selected_inactive.Width, 0);

            _cartitem_expanded_inactive_selected_gradient_bg_width = width;
            _cartitem_expanded_inactive_selected_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_expanded_inactive_selected_gradient_backgroundimage;
        }

        /// <summary>
        /// Expanded background for the unselected state, built with the same tile loop and right
        /// cap.
        /// </summary>
        public static Image GetGradientCartItemExpandedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_expanded_gradient_bg_width && height == _cartitem_expanded_gradient_bg_height && _cartitem_expanded_gradient_backgroundimage != null)
            {
                return _cartitem_expanded_gradient_backgroundimage;
            }

            _cartitem_expanded_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_expanded_gradient_backgroundimage);
            for (int i = Resources.studio_cartrack_cart_bg_left_expanded.Width, x = 0; x <= width; x += i)
            {
                if (x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_expanded, new Rectangle(x, 0, width - 20, height));
            }
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_expanded, width - Resources.studio_cartrack_cart_bg_right_expanded.Width, 0);

            _cartitem_expanded_gradient_bg_width = width;
            _cartitem_expanded_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_expanded_gradient_backgroundimage;
        }

        /// <summary>
        /// Collapsed background for the unselected state, built the same way from the plain
        /// collapsed resources.
        /// </summary>
        public static Image GetGradientCartItemCollapsedBackgroundImage(int width, int height)
        {
            if (width == _cartitem_collapsed_gradient_bg_width && height == _cartitem_collapsed_gradient_bg_height && _cartitem_collapsed_gradient_backgroundimage != null)
            {
                return _cartitem_collapsed_gradient_backgroundimage;
            }

            _cartitem_collapsed_gradient_backgroundimage = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(_cartitem_collapsed_gradient_backgroundimage);
            // As in the other cart getters, a width that is an exact multiple of the tile width
            // still draws one tile at x = width, which lies wholly outside the bitmap and leaves
            // no mark.
            for (int i = Resources.studio_cartrack_cart_bg_left_collapsed.Width, x = 0; x <= width; x += i)
            {
                if (x < width - i)
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed, new Rectangle(x, 0, width, height));
                else
                    g.DrawImageUnscaledAndClipped(Resources.studio_cartrack_cart_bg_left_collapsed, new Rectangle(x, 0, width - 20, height));
            }
            // The collapsed right cap is drawn over the tiled area at the right edge, and then the
            // slot records the new size.
            g.DrawImage(Resources.studio_cartrack_cart_bg_right_collapsed, width - Resources.studio_cartrack_cart_bg_right_collapsed.Width, 0);

            _cartitem_collapsed_gradient_bg_width = width;
            _cartitem_collapsed_gradient_bg_height = height;

            g?.Dispose();
            return _cartitem_collapsed_gradient_backgroundimage;
        }
    }
}
