/*
 * Adds relay cards to the MD748 configuration held in _Protocol.MD748.RelaisKaart and builds the
 * relay-card part of the gbAlgSturingen group box. btnToevoegenAlg_Click appends a card with eight
 * zone entries and gives it the lowest free address from 1 to 8. It names the card from that
 * address and refills cmbRelaisKaartAlgSturing in list order, so a combo index is also a list
 * index. For the first card it first calls MaakRelaiskaartAlgSturing, which widens the form and,
 * once only under AlgSturingRelaiskaartGemaakt, creates, places and wires the card list, the
 * address label and six rows of 16 relay checkboxes. MaxRelaiskaartenBereikt carries a blocked add
 * on to the repeater questions, which may add a second card and call AddBedieningsbord.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.VisualBasic.PowerPacks;

namespace PCconfig_MD748
{
    /// <summary>
    /// Het configuratiemenu van de MD748.
    /// </summary>
    public partial class Form2 : Form
    {
        #region Relaiskaartbeheer

        /// <summary>
        /// Voegt een relaiskaart toe en controleert of het maximum is bereikt.
        /// </summary>
        private void btnToevoegenAlg_Click(object sender, EventArgs e)
        {
            // The first card also builds the whole grid of relay controls, because the group box
            // has no relay card controls until a card exists. Later cards only add data and
            // refresh the combo box.
            if (_Protocol.MD748.RelaisKaart.Count == 0)
            {
                // The rest of this branch writes to the combo box and the address label, and this
                // call creates both when AlgSturingRelaiskaartGemaakt is still false. If the flag
                // is already true, the call only sets the form, tab control and group box widths
                // again and keeps the existing controls. Because the guard stays true, the
                // checkbox handlers and the combo handler are registered only once, however often
                // this branch runs.
                MaakRelaiskaartAlgSturing();

                // All eight zone entries are filled, so the zoneRelaiskaart array must hold at
                // least 8 elements or indexing throws.
                Relaiskaart relaiskaart = new Relaiskaart();
                // Each zone index from 0 to 7 gets its own new RelaiskaartZones instance, so
                // settings stored on one zone are not shared with another zone or with another
                // card. The zones are filled before the card is added to the list, so the card is
                // complete by the time the search below reads it from RelaisKaart.
                relaiskaart.zoneRelaiskaart[0] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[1] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[2] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[3] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[4] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[5] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[6] = new RelaiskaartZones();
                relaiskaart.zoneRelaiskaart[7] = new RelaiskaartZones();
                // The card is appended first, so the address and name below are written to the
                // last list element.
                _Protocol.MD748.RelaisKaart.Add(relaiskaart);

                // Each address from 1 to 8 is tried in turn. The inner loop leaves succ true only
                // when some card already uses that address.
                bool succ = false;
                // uit receives the result of the search that follows. The outer loop tries
                // candidates i = 1 to 8 in rising order, and the first candidate that no compared
                // card holds is copied into uit. A found address is therefore the lowest free one,
                // for example 2 when only address 1 is in use.
                int uit = 0;
                //controleer relaiskaart met laagste adres, die nog niet in centrale in gebruik is
                for (int i = 1; i < 9; i++)
                {
                    // Unlike the other branches, this search loops over the full Count, so the
                    // card just added is included in the comparison.
                    for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
                    {
                        // In this branch the list holds only the card just appended, so the
                        // outcome depends on that card's starting RelaisKaartAdres, as its
                        // constructor leaves it. Traced: if that value is 1, i = 1 matches, i = 2
                        // does not, and address 2 is chosen. If it lies outside 1 to 8, i = 1
                        // finds no match and address 1 is chosen.
                        if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == i)
                        {
                            // A match marks candidate i as taken. The flag only matters once the
                            // inner loop ends, where it decides whether i is accepted or the outer
                            // loop moves on.
                            succ = true;
                            // Leaving the inner loop at the first match keeps succ true. If the
                            // loop went on, a later card that does not match would set succ back
                            // to false, and an address already in use would be accepted.
                            break;
                        }
                        else
                        {
                            // The flag is reset for each card that does not match, so a match
                            // found for an earlier address does not carry over.
                            succ = false;
                        }
                    }
                    //laagste vrije adres is gevonden
                    if (succ == false)
                    {
                        // If every address from 1 to 8 matched, uit keeps its initial 0.
                        uit = i;
                        // Without this break the outer loop would go on and overwrite uit with
                        // each later free address, ending on the highest free one instead of the
                        // lowest. Example: with 1 taken, i = 2 is accepted here and 3 to 8 are
                        // never tried.
                        break;
                    }
                }
                // The list was empty before this branch appended the card, so Count - 1 is 0 here.
                // The address and the name therefore go to the first and only card.
                _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = uit;
                // The name is built from the address, so card 2 is named txtrelaiskaart + "2". The
                // combo items are built the same way.
                _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + uit.ToString();

                // The loop walks the whole list, which in this branch holds just the new card, so
                // the combo box receives one item. For example, it receives txtrelaiskaart + "1"
                // when address 1 was chosen.
                for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
                {
                    // Combo items are added in list order, so a combo index is the same as the
                    // index into RelaisKaart.
                    cmbRelaisKaartAlgSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[j].RelaisKaartAdres.ToString());
                }

                // Setting SelectedIndex raises SelectedIndexChanged through the handler registered
                // in MaakRelaiskaartAlgSturing.
                cmbRelaisKaartAlgSturing.SelectedIndex = 0;
                // The address label shows card 0, matching the selected index 0.
                tbAdresAlgSturing.Text = _Protocol.MD748.RelaisKaart[0].RelaisKaartAdres.ToString();

            }
            else if (_Protocol.MD748.RelaisKaart.Count < 8)
            {
                //maximaal 8 relaiskaarten
                Relaiskaart relaiskaart2 = new Relaiskaart();
                // As in the first branch, each of the eight zone entries of the new card gets a
                // separate RelaiskaartZones instance before the card joins the list. No zone
                // object is shared with the cards already present.
                relaiskaart2.zoneRelaiskaart[0] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[1] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[2] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[3] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[4] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[5] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[6] = new RelaiskaartZones();
                relaiskaart2.zoneRelaiskaart[7] = new RelaiskaartZones();
                // The new card is appended before the search, so it is the last element when its
                // address is assigned.
                _Protocol.MD748.RelaisKaart.Add(relaiskaart2);

                // succ2 and uit2 play the same roles as succ and uit in the first branch. succ2
                // tells whether the current candidate address is held by an earlier card, and uit2
                // keeps the first candidate that is not.
                bool succ2 = false;
                // uit2 could stay 0 only if all eight addresses were taken. This branch runs only
                // when Count was below 8 before the Add, so at most seven earlier cards hold at
                // most seven distinct addresses. One value from 1 to 8 is therefore always left
                // for uit2.
                int uit2 = 0;
                //controleer relaiskaart met laagste adres, die nog niet in centrale in gebruik is
                for (int i = 1; i < 9; i++)
                {
                    // Count - 1 leaves out the card just added, so only the earlier cards'
                    // addresses count as taken.
                    for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count - 1; j++)
                    {
                        // Example: earlier cards hold addresses 1, 2 and 4, and the candidate is i
                        // = 3. No card matches, so succ2 ends false and the new card gets address
                        // 3 and the name txtrelaiskaart + "3".
                        if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == i)
                        {
                            // A match on any one earlier card is enough to mark candidate i as
                            // taken. The other cards do not need to be compared for this
                            // candidate.
                            succ2 = true;
                            // The break stops further comparisons for this candidate, so a later
                            // card that does not match cannot reset succ2 to false.
                            break;
                        }
                        else
                        {
                            // The flag is reset per non-matching card, as in the first branch.
                            succ2 = false;
                        }
                    }
                    //laagste vrije adres is gevonden
                    if (succ2 == false)
                    {
                        // Candidates are tried from 1 upward, so a gap in the addresses is filled
                        // first. With 1 and 3 in use, 2 is chosen before 4.
                        uit2 = i;
                        // Stopping the outer loop here keeps the lowest free address instead of
                        // letting higher free ones replace it.
                        break;
                    }
                }
                // The address is written to the appended card, which Add placed last.
                _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = uit2;
                // The name uses the same text as this card's combo item, txtrelaiskaart followed
                // by the address, so the stored name and the item shown agree after this step.
                _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + uit2.ToString();

                // The combo box is cleared and rebuilt, so it keeps exactly one item per card in
                // list order.
                cmbRelaisKaartAlgSturing.Items.Clear();
                // Items are added in list order, not in address order. Example: cards with
                // addresses 1, 3 and 2, in that order, appear as txtrelaiskaart + "1", + "3", +
                // "2", and combo index 2 still selects list index 2.
                for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
                {
                    // The item text is built from RelaisKaartAdres, not read from RelaisKaartNaam.
                    // For cards named in this file the two give the same text, because both start
                    // with the same txtrelaiskaart prefix.
                    cmbRelaisKaartAlgSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[j].RelaisKaartAdres.ToString());
                }

                // The newly added card is selected. Its index is Count - 1 because it was appended
                // last.
                cmbRelaisKaartAlgSturing.SelectedIndex = (_Protocol.MD748.RelaisKaart.Count - 1);
                // The address label follows the new selection.
                tbAdresAlgSturing.Text = _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres.ToString();
            }
            else
            {
                // At 8 cards nothing is added. The flag set on the next line makes the repeater
                // question below be skipped.
                MessageBox.Show(txtmaxRelaiskaarten, txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This stays true only until the check below resets it, so the next click tries
                // again.
                MaxRelaiskaartenBereikt = true;
            }

            // The repeater panel is offered only when a card was actually added on this click.
            if (MaxRelaiskaartenBereikt == false)
            {
                // The first question asks whether a repeater panel is wanted at all.
                DialogResult result = MessageBox.Show(txtWiltUEenHerhaalbord, txtPeriferieKeuze, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No ends the method with only the card added on this click. The final
                // else is not reached, because this block runs only when MaxRelaiskaartenBereikt
                // is false.
                if (result == DialogResult.Yes)
                {
                    // The second question asks whether the repeater panel gets its own relay card.
                    DialogResult result2 = MessageBox.Show(txtKeuzeRelaisHerhaalbord, txtKeuzeFunctionaliteitHerhaalbord, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes takes the path that adds one more relay card for the repeater panel
                    // before the panel itself. No adds the panel straight away through
                    // AddBedieningsbord(false).
                    if (result2 == DialogResult.Yes)
                    {
                        // The count is checked again because the card added above may have brought
                        // it to 8.
                        if (_Protocol.MD748.RelaisKaart.Count < 8)
                        {
                            // This is a second card added on the same click. With six cards before
                            // the click, the first step brings the count to 7 and this step to 8.
                            // With seven before the click, the first step already reaches 8, so
                            // this block is skipped and the error branch below runs.
                            Relaiskaart relaiskaart2 = new Relaiskaart();
                            relaiskaart2.zoneRelaiskaart[0] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[1] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[2] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[3] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[4] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[5] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[6] = new RelaiskaartZones();
                            relaiskaart2.zoneRelaiskaart[7] = new RelaiskaartZones();
                            // The repeater's relay card goes through the same add,
                            // lowest-free-address and combo refresh steps as an ordinary card.
                            _Protocol.MD748.RelaisKaart.Add(relaiskaart2);

                            // The same lowest-free-address search runs again, and the card added
                            // earlier in this click now counts as taken. Example: with addresses 1
                            // and 2 in use before the click, the first card gets 3 and the
                            // repeater's card gets 4.
                            bool succ2 = false;
                            // As in the second branch, Count was below 8 before this card was
                            // appended. At most seven earlier cards hold addresses, so one address
                            // from 1 to 8 is left for uit2.
                            int uit2 = 0;
                            //controleer relaiskaart met laagste adres, die nog niet in centrale in gebruik is
                            for (int i = 1; i < 9; i++)
                            {
                                // Count - 1 again leaves the just-appended card out of the taken
                                // addresses.
                                for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count - 1; j++)
                                {
                                    // Each earlier card is compared with the candidate in list
                                    // order, and the first match ends the comparisons for that
                                    // candidate.
                                    if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == i)
                                    {
                                        // Marks the candidate as in use, so the outer loop moves
                                        // on to the next address.
                                        succ2 = true;
                                        break;
                                    }
                                    else
                                    {
                                        succ2 = false;
                                    }
                                }
                                //laagste vrije adres is gevonden
                                if (succ2 == false)
                                {
                                    // The first candidate that no earlier card holds becomes the
                                    // address of the repeater's card.
                                    uit2 = i;
                                    break;
                                }
                            }
                            // The address goes to the last element, which is the repeater's card.
                            _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = uit2;
                            // The repeater's card is named from its address in the same way as any
                            // other card, so it appears in the combo box with the same kind of
                            // text.
                            _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + uit2.ToString();

                            // The combo box is rebuilt so it also lists the repeater's card.
                            cmbRelaisKaartAlgSturing.Items.Clear();
                            // Clearing first means every card appears once, including both cards
                            // added on this click, and combo indices again line up with list
                            // indices.
                            for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
                            {
                                cmbRelaisKaartAlgSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[j].RelaisKaartAdres.ToString());
                            }

                            // The repeater's card becomes the selected card.
                            cmbRelaisKaartAlgSturing.SelectedIndex = (_Protocol.MD748.RelaisKaart.Count - 1);
                            // Count - 1 indexes the repeater's card both for the selection and for
                            // this label, so the combo box and the address shown refer to the same
                            // card.
                            tbAdresAlgSturing.Text = _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres.ToString();

                            // The true argument adds the repeater panel with its own relay card.
                            // This is called only after that card exists.
                            AddBedieningsbord(true);
                            // The tab is moved to 1 before 2. Setting SelectedIndex to the value
                            // it already has raises no change event, so this makes sure tab 2 is
                            // entered even when it is already open.
                            tabControl1.SelectedIndex = 1;
                            // Tab index 2 is selected last, so it is the page left open when this
                            // click finishes.
                            tabControl1.SelectedIndex = 2;
                        }
                        else
                        {
                            // No repeater panel is added when the card limit blocks its relay
                            // card.
                            MessageBox.Show(txtmaxRelaiskaarten, txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returning here skips the rest of the method, which has nothing left
                            // to do for this case.
                            return;
                        }
                    }
                    else
                    {
                        // The false argument adds the repeater panel without a relay card of its
                        // own.
                        AddBedieningsbord(false);
                        // The same tab 1 then tab 2 switch forces the change to tab 2 here.
                        tabControl1.SelectedIndex = 1;
                        // The panel is added before the tab switch here too, so it already exists
                        // when tab 2 is entered.
                        tabControl1.SelectedIndex = 2;

                    }
                }
            }
            else
            {
                // The flag is cleared after a click that hit the limit, so the next click is
                // handled normally again.
                MaxRelaiskaartenBereikt = false;
            }
        }

        /// <summary>
        /// Widens the window for the relay-card columns of the Algemene sturingen page and builds
        /// them (card list, address, the 16 relays of each general control) unless they exist. Run
        /// for the first card added and by VulRelaiskaartSturingen when cards exist without them.
        /// </summary>
        private void MaakRelaiskaartAlgSturing()
        {
            //breedte van form aanpassen aan aantal relaiskaarten
            this.Size = new System.Drawing.Size((int)(1010 * _ScaleX + 0.5), this.Size.Height);
            // The tab control and group box are widened along with the form so the relay grid,
            // which reaches about x = 803 unscaled, stays visible.
            this.tabControl1.Size = new System.Drawing.Size((int)(980 * _ScaleX + 0.5), this.tabControl1.Size.Height);
            // Each scaled value uses (int)(value * scale + 0.5), which rounds positive results to
            // the nearest pixel. With _ScaleX = 1.25 the form width 1010 gives 1262.5 + 0.5 =
            // 1263. The tab control width 980 gives 1225.5, cut to 1225, and the group box width
            // 960 gives 1200.5, cut to 1200. Only the widths change, and each height keeps its
            // current value.
            this.gbAlgSturingen.Width = (int)(960 * _ScaleX + 0.5);
            //controleren of controls al bestaan alvorens nog een keer te maken
            if (AlgSturingRelaiskaartGemaakt == false)
            {
                // The controls are only created here. They appear once their Parent is set to
                // gbAlgSturingen further down, because setting Parent adds a control to that
                // container's Controls collection.
                this.cmbRelaisKaartAlgSturing = new ComboBox();
                // The ShapeContainer from the Visual Basic PowerPacks library hosts the LineShape.
                // Both are created here and connected further down, the container to the group box
                // and the line to the container.
                this.canvasAlgSturing = new ShapeContainer();
                this.lijnAlgSturing = new LineShape();
                this.labeltextAlgSturing = new Label();
                this.labelAdresAlgSturing = new Label();
                // tbAdresAlgSturing is created as a Label, so the address it shows cannot be typed
                // in. The click handler sets its Text whenever it selects a card.
                this.tbAdresAlgSturing = new Label();
                // One number label per relay column, from 1 to 16. They head the six checkbox rows
                // built below, and each label's x position lines up with its column of checkboxes.
                this.relais1lblAlgSturing = new Label();
                this.relais2lblAlgSturing = new Label();
                this.relais3lblAlgSturing = new Label();
                this.relais4lblAlgSturing = new Label();
                this.relais5lblAlgSturing = new Label();
                this.relais6lblAlgSturing = new Label();
                this.relais7lblAlgSturing = new Label();
                this.relais8lblAlgSturing = new Label();
                this.relais9lblAlgSturing = new Label();
                this.relais10lblAlgSturing = new Label();
                this.relais11lblAlgSturing = new Label();
                this.relais12lblAlgSturing = new Label();
                this.relais13lblAlgSturing = new Label();
                this.relais14lblAlgSturing = new Label();
                this.relais15lblAlgSturing = new Label();
                this.relais16lblAlgSturing = new Label();
                // Each checkbox is wired to its own handler when it is created, so the
                // handlers exist before any Checked value is set further down.
                this.cbRelaisKaartAlgFoutRelais1 = new CheckBox();
                // Fault row: checkbox n is wired to the handler with the same number n, so each
                // relay column has its own handler. This wiring runs inside the guarded block, so
                // a handler is never attached twice to the same box.
                this.cbRelaisKaartAlgFoutRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais1_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais2 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais2_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais3 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais3_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais4 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais4_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais5 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais5_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais6 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais6_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais7 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais7_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais8 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais8_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais9 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais9_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais10 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais10_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais11 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais11_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais12 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais12_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais13 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais13_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais14 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais14_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais15 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais15_CheckedChanged);
                this.cbRelaisKaartAlgFoutRelais16 = new CheckBox();
                this.cbRelaisKaartAlgFoutRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgFoutRelais16_CheckedChanged);
                // Alarm row, wired one to one in the same way: checkbox n of this row goes to
                // alarm handler n.
                this.cbRelaisKaartAlgAlarmRelais1 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais1_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais2 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais2_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais3 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais3_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais4 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais4_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais5 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais5_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais6 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais6_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais7 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais7_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais8 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais8_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais9 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais9_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais10 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais10_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais11 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais11_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais12 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais12_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais13 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais13_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais14 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais14_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais15 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais15_CheckedChanged);
                this.cbRelaisKaartAlgAlarmRelais16 = new CheckBox();
                this.cbRelaisKaartAlgAlarmRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlgAlarmRelais16_CheckedChanged);
                // OnOf row, wired one to one in the same way, again through CheckedChanged.
                this.cbRelaisKaartOnOfRelais1 = new CheckBox();
                this.cbRelaisKaartOnOfRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais1_CheckedChanged);
                this.cbRelaisKaartOnOfRelais2 = new CheckBox();
                this.cbRelaisKaartOnOfRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais2_CheckedChanged);
                this.cbRelaisKaartOnOfRelais3 = new CheckBox();
                this.cbRelaisKaartOnOfRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais3_CheckedChanged);
                this.cbRelaisKaartOnOfRelais4 = new CheckBox();
                this.cbRelaisKaartOnOfRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais4_CheckedChanged);
                this.cbRelaisKaartOnOfRelais5 = new CheckBox();
                this.cbRelaisKaartOnOfRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais5_CheckedChanged);
                this.cbRelaisKaartOnOfRelais6 = new CheckBox();
                this.cbRelaisKaartOnOfRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais6_CheckedChanged);
                this.cbRelaisKaartOnOfRelais7 = new CheckBox();
                this.cbRelaisKaartOnOfRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais7_CheckedChanged);
                this.cbRelaisKaartOnOfRelais8 = new CheckBox();
                this.cbRelaisKaartOnOfRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais8_CheckedChanged);
                this.cbRelaisKaartOnOfRelais9 = new CheckBox();
                this.cbRelaisKaartOnOfRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais9_CheckedChanged);
                this.cbRelaisKaartOnOfRelais10 = new CheckBox();
                this.cbRelaisKaartOnOfRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais10_CheckedChanged);
                this.cbRelaisKaartOnOfRelais11 = new CheckBox();
                this.cbRelaisKaartOnOfRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais11_CheckedChanged);
                this.cbRelaisKaartOnOfRelais12 = new CheckBox();
                this.cbRelaisKaartOnOfRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais12_CheckedChanged);
                this.cbRelaisKaartOnOfRelais13 = new CheckBox();
                this.cbRelaisKaartOnOfRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais13_CheckedChanged);
                this.cbRelaisKaartOnOfRelais14 = new CheckBox();
                this.cbRelaisKaartOnOfRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais14_CheckedChanged);
                this.cbRelaisKaartOnOfRelais15 = new CheckBox();
                this.cbRelaisKaartOnOfRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais15_CheckedChanged);
                this.cbRelaisKaartOnOfRelais16 = new CheckBox();
                this.cbRelaisKaartOnOfRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartOnOfRelais16_CheckedChanged);
                // Voedingsfout row, wired one to one in the same way, checkbox n to handler n.
                this.cbRelaisKaartVoedingsfoutRelais1 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais1_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais2 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais2_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais3 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais3_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais4 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais4_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais5 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais5_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais6 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais6_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais7 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais7_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais8 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais8_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais9 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais9_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais10 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais10_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais11 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais11_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais12 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais12_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais13 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais13_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais14 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais14_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais15 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais15_CheckedChanged);
                this.cbRelaisKaartVoedingsfoutRelais16 = new CheckBox();
                this.cbRelaisKaartVoedingsfoutRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartVoedingsfoutRelais16_CheckedChanged);
                // Reset row, the last row that uses CheckedChanged. Its handlers therefore also
                // run when code sets Checked on these boxes.
                this.cbRelaisKaartResetRelais1 = new CheckBox();
                this.cbRelaisKaartResetRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais1_CheckedChanged);
                this.cbRelaisKaartResetRelais2 = new CheckBox();
                this.cbRelaisKaartResetRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais2_CheckedChanged);
                this.cbRelaisKaartResetRelais3 = new CheckBox();
                this.cbRelaisKaartResetRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais3_CheckedChanged);
                this.cbRelaisKaartResetRelais4 = new CheckBox();
                this.cbRelaisKaartResetRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais4_CheckedChanged);
                this.cbRelaisKaartResetRelais5 = new CheckBox();
                this.cbRelaisKaartResetRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais5_CheckedChanged);
                this.cbRelaisKaartResetRelais6 = new CheckBox();
                this.cbRelaisKaartResetRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais6_CheckedChanged);
                this.cbRelaisKaartResetRelais7 = new CheckBox();
                this.cbRelaisKaartResetRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais7_CheckedChanged);
                this.cbRelaisKaartResetRelais8 = new CheckBox();
                this.cbRelaisKaartResetRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais8_CheckedChanged);
                this.cbRelaisKaartResetRelais9 = new CheckBox();
                this.cbRelaisKaartResetRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais9_CheckedChanged);
                this.cbRelaisKaartResetRelais10 = new CheckBox();
                this.cbRelaisKaartResetRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais10_CheckedChanged);
                this.cbRelaisKaartResetRelais11 = new CheckBox();
                this.cbRelaisKaartResetRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais11_CheckedChanged);
                this.cbRelaisKaartResetRelais12 = new CheckBox();
                this.cbRelaisKaartResetRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais12_CheckedChanged);
                this.cbRelaisKaartResetRelais13 = new CheckBox();
                this.cbRelaisKaartResetRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais13_CheckedChanged);
                this.cbRelaisKaartResetRelais14 = new CheckBox();
                this.cbRelaisKaartResetRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais14_CheckedChanged);
                this.cbRelaisKaartResetRelais15 = new CheckBox();
                this.cbRelaisKaartResetRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais15_CheckedChanged);
                this.cbRelaisKaartResetRelais16 = new CheckBox();
                this.cbRelaisKaartResetRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartResetRelais16_CheckedChanged);
                // The emergency-stop boxes use Click rather than CheckedChanged. Their
                // handlers therefore run on user clicks but not when code sets Checked.
                this.cbRelaisKaartNoodstopRelais1 = new CheckBox();
                // The handlers named ..._CheckedChanged are attached to Click here, which works
                // because both events use the EventHandler signature. With the default AutoCheck,
                // a CheckBox changes its Checked state before raising Click, so the handler
                // already sees the new value.
                this.cbRelaisKaartNoodstopRelais1.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais1_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais2 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais2.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais2_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais3 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais3.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais3_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais4 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais4.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais4_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais5 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais5.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais5_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais6 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais6.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais6_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais7 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais7.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais7_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais8 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais8.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais8_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais9 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais9.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais9_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais10 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais10.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais10_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais11 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais11.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais11_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais12 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais12.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais12_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais13 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais13.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais13_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais14 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais14.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais14_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais15 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais15.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais15_CheckedChanged);
                this.cbRelaisKaartNoodstopRelais16 = new CheckBox();
                this.cbRelaisKaartNoodstopRelais16.Click += new System.EventHandler(this.cbRelaisKaartNoodstopRelais16_CheckedChanged);

                // This is registered before SelectedIndex is set below, so that assignment
                // already runs the handler for the selected card.
                cmbRelaisKaartAlgSturing.SelectedIndexChanged += new System.EventHandler(this.cmbRelaisKaartAlgSturing_SelectedIndexChanged);

                // The line shape only draws once its ShapeContainer is parented to the group
                // box.
                this.canvasAlgSturing.Parent = this.gbAlgSturingen;
                // The line is parented to the container, not to the group box. The container,
                // which is already in the group box, does the drawing.
                this.lijnAlgSturing.Parent = this.canvasAlgSturing;
                // A vertical line at x = 450 separates the existing left part of the group box
                // from the relay grid.
                this.lijnAlgSturing.StartPoint = new Point((int)(450 * _ScaleX + 0.5), (int)(96 * _ScaleY + 0.5));
                // Start and end share x = 450, so the line is vertical. With _ScaleY = 1 it runs
                // from y = 96 to 292, alongside the number labels at 106 and the rows down to the
                // reset row at 264.
                this.lijnAlgSturing.EndPoint = new Point((int)(450 * _ScaleX + 0.5), (int)(292 * _ScaleY + 0.5));

                this.labeltextAlgSturing.Parent = this.gbAlgSturingen;
                // The caption comes from txtRelaiskaart, a different member from the
                // txtrelaiskaart prefix used for card names and combo items.
                labeltextAlgSturing.Text = txtRelaiskaart;
                labeltextAlgSturing.Width = (int)(160 * _ScaleX + 0.5);
                // Unscaled, the caption spans x = 470 to 630 (470 + 160). It shares its left edge
                // with relay label 1 and ends where the combo box begins.
                labeltextAlgSturing.Location = new System.Drawing.Point((int)(470 * _ScaleX + 0.5), (int)(79 * _ScaleY + 0.5));

                cmbRelaisKaartAlgSturing.Parent = this.gbAlgSturingen;
                // With width 180 the combo box spans x = 630 to 810. The address caption follows
                // at 820 and the address value spans 870 to 900, inside the 960-unit group box.
                cmbRelaisKaartAlgSturing.Location = new System.Drawing.Point((int)(630 * _ScaleX + 0.5), (int)(75 * _ScaleY + 0.5));
                // DropDownList limits the combo box to the card names it is filled with, so no
                // free text can be typed.
                cmbRelaisKaartAlgSturing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                cmbRelaisKaartAlgSturing.Width = (int)(180 * _ScaleX + 0.5);
                // On right-click the menu adds or removes a card, as the two buttons do.
                ContextMenuStrip menu = new ContextMenuStrip();
                // Both menu items reuse the button handlers, and the sender passed in is the menu
                // item. btnToevoegenAlg_Click reads neither sender nor e, so the menu adds a card
                // exactly as the button does.
                ToolStripMenuItem item1 = new ToolStripMenuItem(txtToevoegen, null, btnToevoegenAlg_Click);
                ToolStripMenuItem item2 = new ToolStripMenuItem(txtVerwijderen, null, btnVerwijderenAlg_Click);
                menu.Items.AddRange(new ToolStripMenuItem[] {
            item1,
            item2
            });
                // The menu is attached only to the combo box, so right-clicking the checkbox grid
                // does not open it.
                cmbRelaisKaartAlgSturing.ContextMenuStrip = menu;

                this.labelAdresAlgSturing.Parent = this.gbAlgSturingen;
                labelAdresAlgSturing.Text = txtadres;
                labelAdresAlgSturing.Width = (int)(50 * _ScaleX + 0.5);
                // The address caption and value share y = 79 with the card caption, one row above
                // the number labels at 106.
                labelAdresAlgSturing.Location = new System.Drawing.Point((int)(820 * _ScaleX + 0.5), (int)(79 * _ScaleY + 0.5));
                this.tbAdresAlgSturing.Parent = this.gbAlgSturingen;
                tbAdresAlgSturing.Width = (int)(30 * _ScaleX + 0.5);
                tbAdresAlgSturing.Location = new System.Drawing.Point((int)(870 * _ScaleX + 0.5), (int)(79 * _ScaleY + 0.5));

                // Relay numbers 1 to 16 are spaced 21 units apart, starting at x = 470. The
                // two-digit labels are widened from 13 to 20 units.
                relais1lblAlgSturing.Text = "1";
                // The Size set a few statements later replaces this width, so label 1 ends up 13
                // units wide, like labels 2 to 9.
                relais1lblAlgSturing.Width = (int)(10 * _ScaleX + 0.5);
                // Label 1 gets its Parent before its size and position, while the other labels get
                // theirs last. Size and Location are set explicitly in both cases, so the final
                // bounds are the same.
                relais1lblAlgSturing.Parent = gbAlgSturingen;
                relais1lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                // Label 1 sits at x = 470, the left edge shared with the card caption above. Each
                // following label adds 21, so label 9 is at 470 + 8 × 21 = 638.
                relais1lblAlgSturing.Location = new System.Drawing.Point((int)(470 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais2lblAlgSturing.Text = "2";
                relais2lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais2lblAlgSturing.Location = new System.Drawing.Point((int)(491 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais2lblAlgSturing.Parent = gbAlgSturingen;
                relais3lblAlgSturing.Text = "3";
                relais3lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais3lblAlgSturing.Location = new System.Drawing.Point((int)(512 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais3lblAlgSturing.Parent = gbAlgSturingen;
                relais4lblAlgSturing.Text = "4";
                relais4lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                // 533f has the same value as 533, so column 4 keeps the 21-unit pitch: 512 + 21 =
                // 533.
                relais4lblAlgSturing.Location = new System.Drawing.Point((int)(533f * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais4lblAlgSturing.Parent = gbAlgSturingen;
                relais5lblAlgSturing.Text = "5";
                relais5lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais5lblAlgSturing.Location = new System.Drawing.Point((int)(554 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais5lblAlgSturing.Parent = gbAlgSturingen;
                relais6lblAlgSturing.Text = "6";
                relais6lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais6lblAlgSturing.Location = new System.Drawing.Point((int)(575 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais6lblAlgSturing.Parent = gbAlgSturingen;
                relais7lblAlgSturing.Text = "7";
                relais7lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais7lblAlgSturing.Location = new System.Drawing.Point((int)(596 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais7lblAlgSturing.Parent = gbAlgSturingen;
                relais8lblAlgSturing.Text = "8";
                relais8lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais8lblAlgSturing.Location = new System.Drawing.Point((int)(617 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais8lblAlgSturing.Parent = gbAlgSturingen;
                relais9lblAlgSturing.Text = "9";
                relais9lblAlgSturing.Size = new System.Drawing.Size((int)(13 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais9lblAlgSturing.Location = new System.Drawing.Point((int)(638 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais9lblAlgSturing.Parent = gbAlgSturingen;
                relais10lblAlgSturing.Text = "10";
                // From relay 10 upward the labels are 20 units wide to fit two digits. At the
                // 21-unit pitch each one ends one unit before the next: label 10 spans 659 to 679
                // and label 11 starts at 680.
                relais10lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais10lblAlgSturing.Location = new System.Drawing.Point((int)(659 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais10lblAlgSturing.Parent = gbAlgSturingen;
                relais11lblAlgSturing.Text = "11";
                relais11lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais11lblAlgSturing.Location = new System.Drawing.Point((int)(680 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais11lblAlgSturing.Parent = gbAlgSturingen;
                relais12lblAlgSturing.Text = "12";
                relais12lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais12lblAlgSturing.Location = new System.Drawing.Point((int)(701 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais12lblAlgSturing.Parent = gbAlgSturingen;
                relais13lblAlgSturing.Text = "13";
                relais13lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais13lblAlgSturing.Location = new System.Drawing.Point((int)(722 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais13lblAlgSturing.Parent = gbAlgSturingen;
                relais14lblAlgSturing.Text = "14";
                relais14lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais14lblAlgSturing.Location = new System.Drawing.Point((int)(743 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais14lblAlgSturing.Parent = gbAlgSturingen;
                relais15lblAlgSturing.Text = "15";
                relais15lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                relais15lblAlgSturing.Location = new System.Drawing.Point((int)(764 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais15lblAlgSturing.Parent = gbAlgSturingen;
                relais16lblAlgSturing.Text = "16";
                relais16lblAlgSturing.Size = new System.Drawing.Size((int)(20 * _ScaleX + 0.5), (int)(13 * _ScaleY + 0.5));
                // Label 16 at 785 with width 20 ends at 805, which is well inside the group box
                // width of 960 set above.
                relais16lblAlgSturing.Location = new System.Drawing.Point((int)(785 * _ScaleX + 0.5), (int)(106 * _ScaleY + 0.5));
                relais16lblAlgSturing.Parent = gbAlgSturingen;
                // Checkboxes sit 3 units to the right of their number label (473 against 470)
                // on the same 21-unit pitch. Column n is at 473 + 21 * (n - 1), so relay 16 is
                // at 788.
                cbRelaisKaartAlgFoutRelais1.Parent = this.gbAlgSturingen;
                // This row at y = 122 is the fault row. The rows below are alarm at 160,
                // on/off at 194, power fault at 229, reset at 264 and emergency stop at 297.
                cbRelaisKaartAlgFoutRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                // Each checkbox is 15 by 14 units. At the 21-unit pitch that leaves 6 units
                // between neighbouring boxes, and every box sits 3 units right of its number
                // label.
                cbRelaisKaartAlgFoutRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais3.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais3.Location = new System.Drawing.Point((int)(515 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais11.Parent = this.gbAlgSturingen;
                // 683f has the same value as 683, matching the 683 used in the other rows for
                // column 11 (662 + 21).
                cbRelaisKaartAlgFoutRelais11.Location = new System.Drawing.Point((int)(683f * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgFoutRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais16.Parent = this.gbAlgSturingen;
                // The last fault box at x = 788 ends at 803 with its 15-unit width, still left of
                // the address caption at 820.
                cbRelaisKaartAlgFoutRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(122 * _ScaleY + 0.5));
                cbRelaisKaartAlgFoutRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The alarm row starts at y = 160, 38 units below the fault row. Its 16 boxes
                // reuse the same x positions, 473 to 788.
                cbRelaisKaartAlgAlarmRelais1.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais3.Parent = this.gbAlgSturingen;
                // 515f has the same value as 515, matching column 3 in the other rows (494 + 21).
                cbRelaisKaartAlgAlarmRelais3.Location = new System.Drawing.Point((int)(515f * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais11.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais11.Location = new System.Drawing.Point((int)(683 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais16.Parent = this.gbAlgSturingen;
                cbRelaisKaartAlgAlarmRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(160 * _ScaleY + 0.5));
                cbRelaisKaartAlgAlarmRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The OnOf row sits at y = 194, 34 units below the alarm row, on the same column
                // positions.
                cbRelaisKaartOnOfRelais1.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais3.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais3.Location = new System.Drawing.Point((int)(515 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais11.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais11.Location = new System.Drawing.Point((int)(683 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais16.Parent = this.gbAlgSturingen;
                cbRelaisKaartOnOfRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(194 * _ScaleY + 0.5));
                cbRelaisKaartOnOfRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The Voedingsfout row sits at y = 229, 35 units below the OnOf row.
                cbRelaisKaartVoedingsfoutRelais1.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais3.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais3.Location = new System.Drawing.Point((int)(515 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais11.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais11.Location = new System.Drawing.Point((int)(683 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais16.Parent = this.gbAlgSturingen;
                cbRelaisKaartVoedingsfoutRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(229 * _ScaleY + 0.5));
                cbRelaisKaartVoedingsfoutRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The reset row sits at y = 264 and ends at 278 with the 14-unit height, still
                // within the separator, which reaches 292.
                cbRelaisKaartResetRelais1.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais3.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais3.Location = new System.Drawing.Point((int)(515 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais11.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais11.Location = new System.Drawing.Point((int)(683 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais16.Parent = this.gbAlgSturingen;
                cbRelaisKaartResetRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(264 * _ScaleY + 0.5));
                cbRelaisKaartResetRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The emergency-stop row at y = 297 lies just below the separator line, which
                // ends at 292.
                cbRelaisKaartNoodstopRelais1.Parent = this.gbAlgSturingen;
                // The emergency-stop boxes use the same column x values as every other row, so
                // relay n lines up vertically through all six rows.
                cbRelaisKaartNoodstopRelais1.Location = new System.Drawing.Point((int)(473 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais1.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais2.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais2.Location = new System.Drawing.Point((int)(494 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais2.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais3.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais3.Location = new System.Drawing.Point((int)(515 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais3.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais4.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais4.Location = new System.Drawing.Point((int)(536 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais4.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais5.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais5.Location = new System.Drawing.Point((int)(557 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais5.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais6.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais6.Location = new System.Drawing.Point((int)(578 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais6.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais7.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais7.Location = new System.Drawing.Point((int)(599 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais7.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais8.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais8.Location = new System.Drawing.Point((int)(620 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais8.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais9.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais9.Location = new System.Drawing.Point((int)(641 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais9.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais10.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais10.Location = new System.Drawing.Point((int)(662 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais10.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais11.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais11.Location = new System.Drawing.Point((int)(683 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais11.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais12.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais12.Location = new System.Drawing.Point((int)(704 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais12.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais13.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais13.Location = new System.Drawing.Point((int)(725 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais13.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais14.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais14.Location = new System.Drawing.Point((int)(746 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais14.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais15.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais15.Location = new System.Drawing.Point((int)(767 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais15.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                cbRelaisKaartNoodstopRelais16.Parent = this.gbAlgSturingen;
                cbRelaisKaartNoodstopRelais16.Location = new System.Drawing.Point((int)(788 * _ScaleX + 0.5), (int)(297 * _ScaleY + 0.5));
                // These boxes stay enabled unless the version check that follows disables them.
                cbRelaisKaartNoodstopRelais16.Size = new System.Drawing.Size((int)(15 * _ScaleX + 0.5), (int)(14 * _ScaleY + 0.5));
                // The flag is set before the version check, so the check runs only on this
                // first build. It is not repeated for controls that are reused later.
                AlgSturingRelaiskaartGemaakt = true;

                // For a central with version "1.00" the emergency-stop outputs cannot be
                // chosen. Every one of the 16 boxes is disabled.
                if (_Protocol.MD748.CentraleVersie == "1.00")
                {
                    // The comparison is an exact string match, so a CentraleVersie such as "1.0"
                    // leaves the boxes enabled. A disabled checkbox does not respond to the mouse,
                    // so its Click handler is not triggered by the user, although code can still
                    // set Checked.
                    cbRelaisKaartNoodstopRelais1.Enabled = false;
                    cbRelaisKaartNoodstopRelais2.Enabled = false;
                    cbRelaisKaartNoodstopRelais3.Enabled = false;
                    cbRelaisKaartNoodstopRelais4.Enabled = false;
                    cbRelaisKaartNoodstopRelais5.Enabled = false;
                    cbRelaisKaartNoodstopRelais6.Enabled = false;
                    cbRelaisKaartNoodstopRelais7.Enabled = false;
                    cbRelaisKaartNoodstopRelais8.Enabled = false;
                    cbRelaisKaartNoodstopRelais9.Enabled = false;
                    cbRelaisKaartNoodstopRelais10.Enabled = false;
                    cbRelaisKaartNoodstopRelais11.Enabled = false;
                    cbRelaisKaartNoodstopRelais12.Enabled = false;
                    cbRelaisKaartNoodstopRelais13.Enabled = false;
                    cbRelaisKaartNoodstopRelais14.Enabled = false;
                    cbRelaisKaartNoodstopRelais15.Enabled = false;
                    cbRelaisKaartNoodstopRelais16.Enabled = false;
                }
            }
        }
        #endregion
    }
}
