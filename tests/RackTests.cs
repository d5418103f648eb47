/*
 * UI tests for the sound-effects and cart racks. Each test first calls TestAudio.Start for the
 * shared audio, then shows the rack in a form, acts on a button or item, and checks the rack's
 * events and lists. The effects rack is checked against the effects and grid size held in
 * WvsConfiguration.
 */
using System;
using System.Windows.Forms;
using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.Windows.Forms.Controls;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class RackTests
    {
        [Fact]
        public void SoundEffectButtonsCarryTheirEffectsToTheRack()
        {
            TestAudio.Start();
            using (Form form = new Form())
            {
                SoundEffectsRack rack = new SoundEffectsRack();
                rack.Dock = DockStyle.Fill;
                form.Controls.Add(rack);
                form.Show();

                SoundEffectsSettings settings = WvsConfiguration.QuareLinApplication.EffectsSettings;
                // The rack must hold one button per grid cell: rows times columns.
                Assert.Equal(settings.NumberOfRows * settings.NumberOfColumns, rack.GetSoundEffectsList().Count);
                // The effect and the button at index 2 must correspond, so the button's play event
                // must carry that effect's SfxId.
                SoundEffect effect = WvsConfiguration.QuareLinApplication.SoundEffects[2];
                SoundEffectsButton button = rack.GetSoundEffectsList()[2];

                Guid played = Guid.Empty;
                rack.SoundEffectPlayButtonClicked += (s, e) => played = e.SoundEffectId;
                button.Play();
                Assert.Equal(effect.SfxId, played);

                // Changing an effect by its id must update the button that shows it: title, file
                // path and loop flag.
                rack.ChangeSoundEffect(effect.SfxId, "Applause", "applause.wav", string.Empty, true);
                Assert.Equal("Applause", button.SfxTitle);
                Assert.Equal("applause.wav", button.SfxFilePath);
                Assert.True(button.SfxLoop);
            }
        }

        [Fact]
        public void CartItemsRaiseTheRackEventsAndGoWhenDeleted()
        {
            TestAudio.Start();
            using (Form form = new Form())
            {
                CartRack rack = new CartRack();
                rack.Dock = DockStyle.Fill;
                form.Controls.Add(rack);
                form.Show();

                Cart cart = new Cart(TestAudio.Tone("bed.wav", 0.5));
                CartItem item = rack.AddCart(cart);
                CartItem played = null;
                // The item taken from the event args must be the very object AddCart returned.
                rack.CartPlayButtonClicked += (s, e) => played = e.CartArgs.CartItem;
                item.PlayPauseCart();
                Assert.Same(item, played);

                CartItem other = rack.AddCart(new Cart(TestAudio.Tone("bed2.wav", 0.5)));
                // A second cart is added before the delete, so the checks show that only the
                // matching cart leaves both CartItems and Carts.
                rack.DeleteCart(cart.CartId);
                Assert.Equal(new[] { other }, rack.CartItems.ToArray());
                Assert.Equal(new[] { other.CartData }, rack.Carts.ToArray());
            }
        }
    }
}
