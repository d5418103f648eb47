/*
 * Builds a grid of SoundEffectsButton controls from the application's sound effects settings and
 * list, and passes each button's events on as rack events that carry the button. ResetRack sizes
 * the grid at rows times columns, with at least one of each. It pads the effects list with empty
 * effects up to that count and pairs button i with effects[i] by position, copying the effect's
 * SfxId onto the button. ChangeSoundEffect later finds buttons by that id to update what they
 * show. Hook wires the eight events of each button through Raise, which wraps the button's args
 * together with the button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuareLin.Library;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// The wall of sound effect buttons: rows times columns from the sound effects settings, each
    /// button filled from one of the application's sound effects. A button without a sound effect
    /// gets a new empty one, so every button has an effect the main window can change.
    /// </summary>
    public class SoundEffectsRack : RackPane
    {
        /// <summary>
        /// Fills paneBody. Its children are the buttons in _buttons, placed row by row.
        /// </summary>
        private TableLayoutPanel _grid;
        /// <summary>
        /// The rack owns these buttons: ResetRack disposes them before it builds new ones.
        /// </summary>
        private List<SoundEffectsButton> _buttons = new List<SoundEffectsButton>();

        public SoundEffectsRack()
            : base(BarTitleTextType.SOUNDFX)
        {
            _grid = new TableLayoutPanel();
            _grid.Dock = DockStyle.Fill;
            _grid.BackColor = System.Drawing.Color.Transparent;
            paneBody.Controls.Add(_grid);
            // Skipped in the designer, where the application's configuration would be read.
            // DesignMode is still false inside a constructor because no site is set yet, so the
            // LicenseManager check is what catches design time.
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                ResetRack();
        }

        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectPlayButtonClicked;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectBrowseForSoundSelect;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectBrowseForIconSelect;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectPropertiesSelect;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectClearButtonSelect;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectOptionsSelect;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectLoop;
        [Category("Action")] public event EventHandler<SoundEffectsRackEventArgs> SoundEffectDragDropFile;

        /// <summary>
        /// Builds the grid of buttons anew from the settings and the application's sound effects.
        /// </summary>
        public void ResetRack()
        {
            SoundEffectsSettings settings = WvsConfiguration.QuareLinApplication.EffectsSettings;
            List<SoundEffect> effects = WvsConfiguration.QuareLinApplication.SoundEffects;
            // A setting of 0 or less still gives one row or column, so the grid always has at
            // least one cell.
            int rows = Math.Max(1, settings.NumberOfRows);
            int columns = Math.Max(1, settings.NumberOfColumns);

            _grid.SuspendLayout();
            // Controls.Clear only removes controls and does not dispose them, so the old buttons
            // are disposed first.
            foreach (SoundEffectsButton old in _buttons)
                old.Dispose();
            _grid.Controls.Clear();
            _buttons.Clear();
            _grid.RowStyles.Clear();
            _grid.ColumnStyles.Clear();
            _grid.RowCount = rows;
            _grid.ColumnCount = columns;
            // Equal shares of the space, for example 4 rows get 25% each.
            for (int r = 0; r < rows; r++)
                _grid.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int c = 0; c < columns; c++)
                _grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));

            for (int i = 0; i < rows * columns; i++)
            {
                // Adds an empty effect with a fresh id for each cell past the end of the list, so
                // a 3x4 grid over 10 effects appends 2. Effects beyond rows*columns stay in the
                // list but get no button.
                if (i >= effects.Count)
                    effects.Add(new SoundEffect(string.Empty, string.Empty, string.Empty, Guid.NewGuid()));
                SoundEffect effect = effects[i];
                SoundEffectsButton button = new SoundEffectsButton();
                button.Dock = DockStyle.Fill;
                button.SfxId = effect.SfxId;
                Fill(button, effect.SfxTitle, effect.SfxFilePath, effect.SfxIconFilePath, effect.SfxLoop);
                Hook(button);
                _buttons.Add(button);
                // Column i % columns and row i / columns: with 4 columns, i = 5 goes to column 1,
                // row 1.
                _grid.Controls.Add(button, i % columns, i / columns);
            }
            _grid.ResumeLayout();
        }

        /// <summary>
        /// Shows new values on the button of a sound effect.
        /// </summary>
        public void ChangeSoundEffect(Guid id, string title, string file, string icon, bool loop)
        {
            // Matches buttons by SfxId. An id that no button has changes nothing.
            foreach (SoundEffectsButton button in _buttons)
                if (button.SfxId == id)
                    Fill(button, title, file, icon, loop);
        }

        public List<SoundEffectsButton> GetSoundEffectsList()
        {
            // A new list, so callers cannot add or remove the rack's buttons, though they share
            // the button objects themselves.
            return new List<SoundEffectsButton>(_buttons);
        }

        private static void Fill(SoundEffectsButton button, string title, string file, string icon, bool loop)
        {
            // A null value becomes an empty string, and the tooltip repeats the title.
            button.SfxTitle = title ?? string.Empty;
            // The file path goes first: it decides which placeholder icon an empty icon path shows.
            button.SfxFilePath = file ?? string.Empty;
            button.SfxIconFilePath = icon ?? string.Empty;
            button.SfxLoop = loop;
            button.ToolTipText = button.SfxTitle;
        }

        private void Hook(SoundEffectsButton button)
        {
            // Each lambda captures its own button, so Raise knows which button fired even though
            // the sender s is not used.
            button.PlayButtonClicked += (s, e) => Raise(SoundEffectPlayButtonClicked, button, e);
            button.MenuBrowseForSoundSelect += (s, e) => Raise(SoundEffectBrowseForSoundSelect, button, e);
            button.MenuBrowseForIconSelect += (s, e) => Raise(SoundEffectBrowseForIconSelect, button, e);
            button.MenuPropertiesSelect += (s, e) => Raise(SoundEffectPropertiesSelect, button, e);
            button.MenuClearButtonSelect += (s, e) => Raise(SoundEffectClearButtonSelect, button, e);
            button.MenuOptionsSelect += (s, e) => Raise(SoundEffectOptionsSelect, button, e);
            button.MenuLoopSelect += (s, e) => Raise(SoundEffectLoop, button, e);
            button.DragDropSfx += (s, e) => Raise(SoundEffectDragDropFile, button, e);
        }

        private void Raise(EventHandler<SoundEffectsRackEventArgs> handler, SoundEffectsButton button, SoundEffectsButtonEventArgs e)
        {
            // With no subscribers nothing happens. Otherwise the rack is the sender, and the new
            // args pair the button with the args it raised.
            if (handler != null)
                handler(this, new SoundEffectsRackEventArgs(button, e));
        }
    }
}
