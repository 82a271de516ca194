/*
 * Adds relay cards to the card list in _Protocol.MD748.RelaisKaart and builds the Sturingen
 * controls that show one card's relays. The add handler can be reached from a button and also from
 * the card list's context menu. It creates a card with eight new zone objects and gives it the
 * lowest address from 1 to 8 that no other card holds. It then names the card after that address
 * and refills the card list, building the relay-card controls first when the list was empty. After
 * a successful add it asks one or two yes/no questions that can add one more card and then call
 * AddBedieningsbord. The card list, the address label, the selection events and the
 * MaxRelaiskaartenBereikt flag are form state shared by both methods.
 */
namespace PCconfig_MD748 {
  public partial class Form2 : System.Windows.Forms.Form {
    /// <summary>
    /// Handles both the add button and the Add item of the card list's context menu, which is wired
    /// to this handler inside MaakRelaiskaartSturing. Neither sender nor e is read, so both routes
    /// behave the same. The handler takes one of three branches by the number of cards already
    /// present: none, one to seven, or eight and more. After that a single block runs that may add
    /// a second card and hand over to AddBedieningsbord. At most two cards are added per call, and
    /// no card is ever added once the list holds eight.
    /// </summary>
    private void btnToevoegen_Click(object sender, System.EventArgs e) {
      // This branch runs only for the very first card. It is the only branch that builds the
      // relay-card controls, so every later branch can assume cmbRelaisKaartSturing,
      // tbAdresSturing and the check boxes already exist.
      if (_Protocol.MD748.RelaisKaart.Count == 0) {
        // The controls are built before the card is added, so the list is still empty while they
        // are created. The method assigns new ComboBox and Label objects to the form fields. The
        // combo filled further down is therefore empty, which is why this branch adds items
        // without clearing first.
        MaakRelaiskaartSturing();
        // A new card gets its eight zone slots, indexes 0 to 7, filled one by one. Each slot
        // receives its own RelaiskaartZones instance, so a change to one zone never shows up in
        // another slot of this card or of another card.
        Relaiskaart R5 = new Relaiskaart();
        R5.zoneRelaiskaart[0] = new RelaiskaartZones();
        R5.zoneRelaiskaart[1] = new RelaiskaartZones();
        R5.zoneRelaiskaart[2] = new RelaiskaartZones();
        R5.zoneRelaiskaart[3] = new RelaiskaartZones();
        R5.zoneRelaiskaart[4] = new RelaiskaartZones();
        R5.zoneRelaiskaart[5] = new RelaiskaartZones();
        R5.zoneRelaiskaart[6] = new RelaiskaartZones();
        R5.zoneRelaiskaart[7] = new RelaiskaartZones();
        // The card is appended before the address search. The search below therefore finds it as
        // the last element, and the address and name assignments target it through Count - 1.
        _Protocol.MD748.RelaisKaart.Add(R5);

        // In all three search loops the flag is true when the address being tried is already held
        // by a card and false when that address is free. adres keeps 0 only if no address from 1
        // to 8 turns out to be free.
        bool _unique = false;
        int adres = 0;

        // Tries the addresses 1 to 8 in ascending order and stops at the first free one, so the
        // new card always gets the lowest free address. With only one card in the list, at most
        // one of the eight values can be taken, so a free address is always found here.
        for (int i = 1; i < 9; i++)
        {
          // Unlike the searches in the two later blocks, this inner loop runs up to Count and not
          // Count - 1. The newly added card's own starting address is therefore part of the check.
          // With one card the loop makes one comparison per tried address.
          for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count; j++)
          {
            // A match means the address is taken. The break leaves the flag true, and the outer
            // loop moves on to the next address.
            if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == i)
            {
              _unique = true;
              break;
            }
            else
            {
              // The flag is reset on every non-matching card. Without this reset, a true left over
              // from an earlier address would mark the next address as taken as well. After the
              // inner loop the flag reflects only the current address.
              _unique = false;
            }
          }
          // When no card matched, the current value is the first free address. It is stored and
          // the search ends. Example: if the only card holds address 1, then i = 1 is taken, i = 2
          // is free, and adres becomes 2.
          if(!_unique)
          {
            adres = i;
            break;
          }
        }
        // Writes the found address and a display name into the card just added. The name is
        // txtrelaiskaart with the decimal address appended. For address 2 it becomes
        // txtrelaiskaart followed by "2", which matches the text this branch then puts into the
        // combo list.
        _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = adres;
        _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + adres.ToString();
        // Builds one combo entry per card, in list order, from txtrelaiskaart plus the address.
        // Entry index c therefore matches RelaisKaart[c], and the selection handler and the
        // address label both rely on that match.
        for (int c = 0; c < _Protocol.MD748.RelaisKaart.Count; c++)
        {
          cmbRelaisKaartSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[c].RelaisKaartAdres.ToString());      // Tel 1 Bij De Collectie Van Cit-Items
        }
        // Setting the index raises SelectedIndexChanged. The handler for that event was already
        // attached inside MaakRelaiskaartSturing, so it runs for the first card here. The list
        // holds exactly one entry at this point, so index 0 is valid.
        cmbRelaisKaartSturing.SelectedIndex = 0;                                                                      // Selecteer Het Eerste Item In De Collectie Van Cit-Items
        // tbAdresSturing is a Label, so the address is only shown and cannot be typed in. The
        // label shows the address of the card at index 0, which is the only card in this branch.
        tbAdresSturing.Text = _Protocol.MD748.RelaisKaart[0].RelaisKaartAdres.ToString();
      }
      else if (_Protocol.MD748.RelaisKaart.Count < 8)
      {
        // This branch runs when one to seven cards exist, so the card added here brings the total
        // to between two and eight. The zone setup is the same as in the first branch.
        Relaiskaart R = new Relaiskaart();
        R.zoneRelaiskaart[0] =              new RelaiskaartZones();
        R.zoneRelaiskaart[1] =              new RelaiskaartZones();
        R.zoneRelaiskaart[2] =              new RelaiskaartZones();
        R.zoneRelaiskaart[3] =              new RelaiskaartZones();
        R.zoneRelaiskaart[4] =              new RelaiskaartZones();
        R.zoneRelaiskaart[5] =              new RelaiskaartZones();
        R.zoneRelaiskaart[6] =              new RelaiskaartZones();
        R.zoneRelaiskaart[7] =              new RelaiskaartZones();
        // As in the first branch, the card is appended before the search. It is then reached
        // through Count - 1 when its address and name are set.
        _Protocol.MD748.RelaisKaart.Add(R);
        
        // Same meaning as in the first search: true while the tried address is held by one of the
        // earlier cards.
        bool _unique_ = false;
        int adres1 = 0;

        // Picks the lowest address from 1 to 8 not held by an existing card. Example: cards with
        // addresses 1, 2 and 4 give k = 1 taken, k = 2 taken, and k = 3 free, so adres1 = 3. At
        // most seven existing cards can hold at most seven of the eight values, so this search
        // always finds one.
        for (int k = 1; k < 9; k++)
        {
          // The bound Count - 1 leaves out the card just added, so only the cards that existed
          // before are compared. The inner loop always runs at least once here, because this
          // branch starts with at least one card.
          for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count - 1; j++)
          {
            if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == k)
            {
              _unique_ = true;
              break;
            }
            else
            {
              // Clears a true left by an earlier address. This keeps the flag after the loop tied
              // to the current k alone.
              _unique_ = false;
            }
          }
          if (!_unique_)
          {
            adres1 = k;
            break;
          }
        }
        

        // The new card, at the last index, receives the free address and a name built from it, in
        // the same way as in the first branch.
        _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = adres1;
        _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + adres1.ToString();
        // The combo already holds one entry per earlier card. Without the Clear, the old entries
        // would remain and the new list would be appended after them, breaking the rule that entry
        // index c matches RelaisKaart[c].
        cmbRelaisKaartSturing.Items.Clear();
        for (int c = 0; c < _Protocol.MD748.RelaisKaart.Count; c++)
        {
          cmbRelaisKaartSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[c].RelaisKaartAdres.ToString());      // Tel 1 Bij De Collectie Van Cit-Items
        }
        // Selects the entry of the card just added, which is always the last one. This raises
        // SelectedIndexChanged, so the handler works on the new card.
        cmbRelaisKaartSturing.SelectedIndex = _Protocol.MD748.RelaisKaart.Count - 1;
        // Shows the new card's address next to the list. It reads the same last element the
        // selection points at.
        tbAdresSturing.Text = _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres.ToString();
        
      }
      else
      {
        // Eight or more cards already exist, so nothing is added in this branch. The user only
        // gets the txtmaxRelaiskaarten message, shown with an OK button and the Hand icon.
        System.Windows.Forms.MessageBox.Show(txtmaxRelaiskaarten , txtError , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Hand);
        // Marks the limit for the block below. That block then skips its questions and resets the
        // flag on the way out.
        MaxRelaiskaartenBereikt = true;
      }

      // Runs after whichever branch was taken. It checks only the flag, so it asks its questions
      // after the first and second branches and skips them after the third. A true value left by
      // other code would also skip the questions after a card was added.
      if (!MaxRelaiskaartenBereikt)
      {
        // First yes/no question, using the txtWiltUEenHerhaalbord text with txtPeriferieKeuze as
        // the caption. Answering No, or closing the box, ends the handler with only the one card
        // added above.
        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(txtWiltUEenHerhaalbord, txtPeriferieKeuze, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

        if (dr == System.Windows.Forms.DialogResult.Yes)
        {
          // Second yes/no question, using txtKeuzeRelaisHerhaalbord with the caption
          // txtKeuzeFunctionaliteitHerhaalbord. Yes adds another card and calls
          // AddBedieningsbord(true). No calls AddBedieningsbord(false) without adding a card.
          System.Windows.Forms.DialogResult IsCopy = System.Windows.Forms.MessageBox.Show(txtKeuzeRelaisHerhaalbord, txtKeuzeFunctionaliteitHerhaalbord,System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
          if (IsCopy == System.Windows.Forms.DialogResult.Yes)
          {
            // The count is checked again because the branch above may just have filled the list.
            // Example: with seven cards before the click, the second branch makes it eight, this
            // test fails, and the error message is shown instead of a ninth card.
            if (_Protocol.MD748.RelaisKaart.Count < 8)
            {
              // Builds the extra card in the same way as above: eight separate zone objects, then
              // appended at the end of the list.
              Relaiskaart R = new Relaiskaart();
              R.zoneRelaiskaart[0] = new RelaiskaartZones();
              R.zoneRelaiskaart[1] = new RelaiskaartZones();
              R.zoneRelaiskaart[2] = new RelaiskaartZones();
              R.zoneRelaiskaart[3] = new RelaiskaartZones();
              R.zoneRelaiskaart[4] = new RelaiskaartZones();
              R.zoneRelaiskaart[5] = new RelaiskaartZones();
              R.zoneRelaiskaart[6] = new RelaiskaartZones();
              R.zoneRelaiskaart[7] = new RelaiskaartZones();
              _Protocol.MD748.RelaisKaart.Add(R);

              // Same flag rule as the other searches: true while the tried address belongs to an
              // earlier card.
              bool _unique__ = false;
              int adres2 = 0;

              // Lowest free address from 1 to 8, found in the same way as in the second branch. At
              // most seven earlier cards exist here, so a free address is always found.
              for (int l = 1; l < 9; l++)
              {
                // Count - 1 leaves out the card just appended, as in the second branch. That card
                // is not compared against its own starting address.
                for (int j = 0; j < _Protocol.MD748.RelaisKaart.Count - 1; j++)
                {
                  if (_Protocol.MD748.RelaisKaart[j].RelaisKaartAdres == l)
                  {
                    _unique__ = true;
                    break;
                  }
                  else
                  {
                    // Resets the flag after each non-matching card, so only a match for the
                    // current l leaves it true.
                    _unique__ = false;
                  }
                }
                if (!_unique__)
                {
                  adres2 = l;
                  break;
                }
              }


              // Address and name go to the last card, which is the one just created.
              _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres = adres2;
              _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartNaam = txtrelaiskaart + adres2.ToString();
              // The combo is emptied and rebuilt so its entries again line up one-to-one with the
              // card list, this time including the extra card.
              cmbRelaisKaartSturing.Items.Clear();
              for (int c = 0; c < _Protocol.MD748.RelaisKaart.Count; c++)
              {
                cmbRelaisKaartSturing.Items.Add(txtrelaiskaart + _Protocol.MD748.RelaisKaart[c].RelaisKaartAdres.ToString());      // Tel 1 Bij De Collectie Van Cit-Items
              }
              // Selecting the last entry raises SelectedIndexChanged for the extra card before
              // AddBedieningsbord runs. The selection therefore already points at that card when
              // the call is made.
              cmbRelaisKaartSturing.SelectedIndex = _Protocol.MD748.RelaisKaart.Count - 1;
              tbAdresSturing.Text = _Protocol.MD748.RelaisKaart[_Protocol.MD748.RelaisKaart.Count - 1].RelaisKaartAdres.ToString();
              // Called only after the extra card is in the list, named and selected. The true
              // argument is the one difference from the path below, which adds no card.
              AddBedieningsbord(true);
              // Moving the selection to page 2 and then back to page 1 makes the tab control
              // change its selection twice. Page 1 therefore ends up selected and the selection
              // events fire, even if page 1 was already shown. Setting the index to 1 alone would
              // not count as a change in that case.
              tabControl1.SelectedIndex = 2;
              tabControl1.SelectedIndex = 1;
            }
            else
            {
              // Reached only when the first card of this click filled the list to eight.
              System.Windows.Forms.MessageBox.Show(txtmaxRelaiskaarten, txtError, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
              // Leaves the handler at once. MaxRelaiskaartenBereikt is false on this path and
              // stays false, and no tab switch or AddBedieningsbord call happens.
              return;
            }
          }
          else
          {
            // No extra card is made. AddBedieningsbord gets false and works with the list as the
            // first part of the handler left it.
            AddBedieningsbord(false);
            // Same double switch as above, so page 1 is shown again after AddBedieningsbord.
            tabControl1.SelectedIndex = 2;
            tabControl1.SelectedIndex = 1;
          }
        }
      }
      else
      {
        // Clears the flag set by the third branch. The next click then decides again from the card
        // count alone.
        MaxRelaiskaartenBereikt = false;
      }
    }

    /// <summary>
    /// Builds the relay-card columns of the Sturingen page (card list, address, the 16 relays of
    /// the fault and four alarm rows) and widens the window for them. Run for the first card
    /// added and by VulRelaiskaartSturingen when cards exist without these controls.
    /// </summary>
    private void MaakRelaiskaartSturing() {
      // Every call assigns brand-new control objects to the form fields. Any earlier objects in
      // these fields are no longer reachable through them, and the handler code above always works
      // with the latest set.
      this.cmbRelaisKaartSturing = new System.Windows.Forms.ComboBox();
      // The ShapeContainer hosts the line shape drawn as a vertical separator in front of the
      // relay columns.
      this.canvasSturing = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
      this.lijnSturing = new Microsoft.VisualBasic.PowerPacks.LineShape();
      this.labeltextSturing = new System.Windows.Forms.Label();
      this.labelAdresSturing = new System.Windows.Forms.Label();
      // The field is a Label, so the address it shows cannot be edited by the user.
      this.tbAdresSturing = new System.Windows.Forms.Label();
      // Sixteen column headers, one per relay number. They are placed above the check-box columns
      // further down.
      this.relais1lblSturing = new System.Windows.Forms.Label();
      this.relais2lblSturing = new System.Windows.Forms.Label();
      this.relais3lblSturing = new System.Windows.Forms.Label();
      this.relais4lblSturing = new System.Windows.Forms.Label();
      this.relais5lblSturing = new System.Windows.Forms.Label();
      this.relais6lblSturing = new System.Windows.Forms.Label();
      this.relais7lblSturing = new System.Windows.Forms.Label();
      this.relais8lblSturing = new System.Windows.Forms.Label();
      this.relais9lblSturing = new System.Windows.Forms.Label();
      this.relais10lblSturing = new System.Windows.Forms.Label();
      this.relais11lblSturing = new System.Windows.Forms.Label();
      this.relais12lblSturing = new System.Windows.Forms.Label();
      this.relais13lblSturing = new System.Windows.Forms.Label();
      this.relais14lblSturing = new System.Windows.Forms.Label();
      this.relais15lblSturing = new System.Windows.Forms.Label();
      this.relais16lblSturing = new System.Windows.Forms.Label();
      // Eighty check boxes in five rows of sixteen: the Fout row first, then the Alarm1 to Alarm4
      // rows. Each row has one box per relay column.
      this.cbRelaisKaartFoutRelais1 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais2 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais3 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais4 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais5 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais6 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais7 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais8 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais9 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais10 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais11 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais12 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais13 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais14 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais15 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartFoutRelais16 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais1 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais2 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais3 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais4 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais5 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais6 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais7 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais8 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais9 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais10 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais11 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais12 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais13 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais14 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais15 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm1Relais16 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais1 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais2 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais3 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais4 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais5 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais6 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais7 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais8 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais9 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais10 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais11 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais12 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais13 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais14 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais15 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm2Relais16 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais1 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais2 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais3 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais4 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais5 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais6 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais7 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais8 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais9 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais10 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais11 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais12 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais13 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais14 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais15 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm3Relais16 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais1 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais2 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais3 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais4 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais5 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais6 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais7 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais8 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais9 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais10 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais11 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais12 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais13 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais14 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais15 = new System.Windows.Forms.CheckBox();
      this.cbRelaisKaartAlarm4Relais16 = new System.Windows.Forms.CheckBox();
      
      // Every check box gets its own CheckedChanged handler, so the relay and the row a box stands
      // for are fixed by which handler runs. The handlers are attached before any box is checked,
      // so a later change to Checked raises them.
      this.cbRelaisKaartFoutRelais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais1_CheckedChanged);
      this.cbRelaisKaartFoutRelais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais2_CheckedChanged);
      this.cbRelaisKaartFoutRelais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais3_CheckedChanged);
      this.cbRelaisKaartFoutRelais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais4_CheckedChanged);
      this.cbRelaisKaartFoutRelais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais5_CheckedChanged);
      this.cbRelaisKaartFoutRelais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais6_CheckedChanged);
      this.cbRelaisKaartFoutRelais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais7_CheckedChanged);
      this.cbRelaisKaartFoutRelais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais8_CheckedChanged);
      this.cbRelaisKaartFoutRelais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais9_CheckedChanged);
      this.cbRelaisKaartFoutRelais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais10_CheckedChanged);
      this.cbRelaisKaartFoutRelais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais11_CheckedChanged);
      this.cbRelaisKaartFoutRelais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais12_CheckedChanged);
      this.cbRelaisKaartFoutRelais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais13_CheckedChanged);
      this.cbRelaisKaartFoutRelais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais14_CheckedChanged);
      this.cbRelaisKaartFoutRelais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais15_CheckedChanged);
      this.cbRelaisKaartFoutRelais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartFoutRelais16_CheckedChanged);
      // The Alarm1 to Alarm4 rows are wired the same way, each box to a handler named after its
      // row and relay.
      this.cbRelaisKaartAlarm1Relais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais1_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais2_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais3_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais4_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais5_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais6_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais7_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais8_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais9_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais10_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais11_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais12_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais13_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais14_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais15_CheckedChanged);
      this.cbRelaisKaartAlarm1Relais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm1Relais16_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais1_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais2_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais3_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais4_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais5_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais6_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais7_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais8_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais9_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais10_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais11_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais12_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais13_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais14_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais15_CheckedChanged);
      this.cbRelaisKaartAlarm2Relais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm2Relais16_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais1_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais2_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais3_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais4_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais5_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais6_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais7_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais8_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais9_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais10_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais11_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais12_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais13_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais14_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais15_CheckedChanged);
      this.cbRelaisKaartAlarm3Relais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm3Relais16_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais1.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais1_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais2.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais2_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais3.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais3_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais4.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais4_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais5.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais5_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais6.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais6_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais7.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais7_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais8.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais8_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais9.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais9_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais10.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais10_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais11.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais11_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais12.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais12_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais13.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais13_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais14.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais14_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais15.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais15_CheckedChanged);
      this.cbRelaisKaartAlarm4Relais16.CheckedChanged += new System.EventHandler(this.cbRelaisKaartAlarm4Relais16_CheckedChanged);
      // This handler is attached before the add handler sets SelectedIndex. Because of that, the
      // first selection after this method returns already reaches
      // cmbRelaisKaartSturing_SelectedIndexChanged.
      this.cmbRelaisKaartSturing.SelectedIndexChanged += new System.EventHandler(this.cmbRelaisKaartSturing_SelectedIndexChanged);
      {
        // Widens the form to make room for the relay columns. All sizes in this method are written
        // in unscaled units and multiplied by _ScaleX or _ScaleY. Adding 0.5 before the int cast
        // rounds to the nearest pixel. With _ScaleX = 1.25, 1010 × 1.25 = 1262.5, plus 0.5 gives
        // 1263.0, so the width is 1263.
        System.Drawing.Size formSize = this.Size;
        formSize.Width =  (int) (1010d * this._ScaleX + 0.5d);
        this.Size = formSize;
      }
      {
        // The tab control is set to 980 scaled units, which keeps it inside the 1010-unit form.
        // With _ScaleX = 1.0 it is 980 pixels wide.
        System.Drawing.Size tabSize = this.tabControl1.Size;
        tabSize.Width =  (int) (980d * this._ScaleX + 0.5d);
        this.tabControl1.Size = tabSize;
      }
      {
        // The group box that holds every control created here is set to 960 scaled units, which is
        // narrower than the tab control it sits in.
        this.gbSturingen.Width =  (int) (960d * this._ScaleX + 0.5d);
      }
      ((System.Windows.Forms.Control) canvasSturing).Parent = gbSturingen;
      ((Microsoft.VisualBasic.PowerPacks.Shape) lijnSturing).Parent = canvasSturing;
      // Vertical line at x = 450, from y = 115 to y = 282. It sits 20 units left of the first
      // relay column at 470 and ends at the top of the Alarm4 row.
      lijnSturing.StartPoint =  new System.Drawing.Point(( int) (450 * this._ScaleX + 0.5), ( int) (115 * this._ScaleY + 0.5));
      lijnSturing.EndPoint =    new System.Drawing.Point(( int) (450 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      labeltextSturing.Parent = gbSturingen;
      // The caption uses txtRelaiskaart, a field separate from the txtrelaiskaart prefix used for
      // the card names and combo entries.
      labeltextSturing.Text =     txtRelaiskaart;
      {
        labeltextSturing.Width = (int)(160d * this._ScaleX + 0.5d);
      }
      // The caption is placed at x = 470, the same left edge as the first relay column.
      labeltextSturing.Location = new System.Drawing.Point(( int) (470 * this._ScaleX + 0.5), ( int) (99 * this._ScaleY + 0.5));
      cmbRelaisKaartSturing.Parent = this.gbSturingen;
      // The card list sits at x = 630 and y = 95, level with the caption and the address label.
      cmbRelaisKaartSturing.Location = new System.Drawing.Point(( int) (630 * this._ScaleX + 0.5), ( int) (95 * this._ScaleY + 0.5));
      // DropDownList lets the user only pick from existing entries. Selection therefore always
      // goes through SelectedIndex and its change handler, and no free text can be typed.
      cmbRelaisKaartSturing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      {
        cmbRelaisKaartSturing.Width = (int)(180d * this._ScaleX + 0.5d);
      }
      // The card list's context menu holds two items, Add and Remove. The menu is reachable only
      // by right-clicking the combo.
      System.Windows.Forms.ContextMenuStrip RelaiskaartContextMenu = new System.Windows.Forms.ContextMenuStrip();            // maak    een ContextMenu object en koppel het aan het cit
      // The Add item runs btnToevoegen_Click directly, with the menu item as sender. That handler
      // ignores its sender, so adding from the menu follows the same steps as the add button.
      System.Windows.Forms.ToolStripMenuItem RelaiskaartAdd = new System.Windows.Forms.ToolStripMenuItem(txtToevoegen, null, btnToevoegen_Click);       // maak    een MeuItem aan ja de toevoeg versie    op het enu-object
      // The Remove item is wired to button2_Click.
      System.Windows.Forms.ToolStripMenuItem RelaiskaartRemove = new System.Windows.Forms.ToolStripMenuItem(txtVerwijderen, null, button2_Click);  // alt-cit ja de verwider versie      op het enu-object
      RelaiskaartContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { RelaiskaartAdd, RelaiskaartRemove });    // Voeg 2 Met-Ltems aan het Conext-Merue toe in het display van het cit
      cmbRelaisKaartSturing.ContextMenuStrip = RelaiskaartContextMenu;                                                            // de Contet-Nenu adres van de Cit
      labelAdresSturing.Parent = this.gbSturingen;
      labelAdresSturing.Text = txtadres;
      {
        labelAdresSturing.Width = (int)(50d * this._ScaleX + 0.5d);
      }
      // The address caption and the address label share the caption row at y = 99: the caption at
      // x = 820 and the label, 30 units wide, at x = 870.
      labelAdresSturing.Location = new System.Drawing.Point(( int) (820 * this._ScaleX + 0.5), ( int) (99 * this._ScaleY + 0.5));
      tbAdresSturing.Parent = this.gbSturingen;
      {
        tbAdresSturing.Width = (int)(30d * this._ScaleX + 0.5d);
      }
      tbAdresSturing.Location = new System.Drawing.Point(( int) (870 * this._ScaleX + 0.5), ( int) (99 * this._ScaleY + 0.5));
      // Relay number labels stand at x = 470 + 21 × (n − 1) on row y = 125. Example: relay 10 is
      // at 470 + 189 = 659, and relay 16 is at 785.
      relais1lblSturing.Text = "1";
      {
        // The Size set at 425 replaces this width, so label 1 ends up 13 by 13 units like labels 2
        // to 9.
        relais1lblSturing.Width = (int)(10d * this._ScaleX + 0.5d);
      }
      relais1lblSturing.Parent = this.gbSturingen;
      relais1lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais1lblSturing.Location = new System.Drawing.Point(( int) (470 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais2lblSturing.Text = "2";
      relais2lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais2lblSturing.Location = new System.Drawing.Point(( int) (491 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais2lblSturing.Parent = this.gbSturingen;
      relais3lblSturing.Text = "3";
      relais3lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais3lblSturing.Location = new System.Drawing.Point(( int) (512 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais3lblSturing.Parent = this.gbSturingen;
      relais4lblSturing.Text = "4";
      relais4lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais4lblSturing.Location = new System.Drawing.Point(( int) (533 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais4lblSturing.Parent = this.gbSturingen;
      relais5lblSturing.Text = "5";
      relais5lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais5lblSturing.Location = new System.Drawing.Point(( int) (554 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais5lblSturing.Parent = this.gbSturingen;
      relais6lblSturing.Text = "6";
      relais6lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais6lblSturing.Location = new System.Drawing.Point(( int) (575 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais6lblSturing.Parent = this.gbSturingen;
      relais7lblSturing.Text = "7";
      relais7lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais7lblSturing.Location = new System.Drawing.Point(( int) (596 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais7lblSturing.Parent = this.gbSturingen;
      relais8lblSturing.Text = "8";
      relais8lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais8lblSturing.Location = new System.Drawing.Point(( int) (617 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais8lblSturing.Parent = this.gbSturingen;
      relais9lblSturing.Text = "9";
      relais9lblSturing.Size = new System.Drawing.Size(( int) (13 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais9lblSturing.Location = new System.Drawing.Point(( int) (638 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais9lblSturing.Parent = this.gbSturingen;
      // Labels 10 to 16 are 20 units wide instead of 13 so that their two digits fit. They stay on
      // the same 21-unit column spacing.
      relais10lblSturing.Text = "10";
      relais10lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais10lblSturing.Location = new System.Drawing.Point(( int) (659 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais10lblSturing.Parent = this.gbSturingen;
      relais11lblSturing.Text = "11";
      relais11lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais11lblSturing.Location = new System.Drawing.Point(( int) (680 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais11lblSturing.Parent = this.gbSturingen;
      relais12lblSturing.Text = "12";
      relais12lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais12lblSturing.Location = new System.Drawing.Point(( int) (701 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais12lblSturing.Parent = this.gbSturingen;
      relais13lblSturing.Text = "13";
      relais13lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais13lblSturing.Location = new System.Drawing.Point(( int) (722 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais13lblSturing.Parent = this.gbSturingen;
      relais14lblSturing.Text = "14";
      relais14lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais14lblSturing.Location = new System.Drawing.Point(( int) (743 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais14lblSturing.Parent = this.gbSturingen;
      relais15lblSturing.Text = "15";
      relais15lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais15lblSturing.Location = new System.Drawing.Point(( int) (764 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais15lblSturing.Parent = this.gbSturingen;
      relais16lblSturing.Text = "16";
      relais16lblSturing.Size = new System.Drawing.Size(( int) (20 * this._ScaleX + 0.5), ( int) (13 * this._ScaleY + 0.5));
      relais16lblSturing.Location = new System.Drawing.Point(( int) (785 * this._ScaleX + 0.5), ( int) (125 * this._ScaleY + 0.5));
      relais16lblSturing.Parent = this.gbSturingen;
      // Each check box is placed 3 units right of its relay label, at x = 473 + 21 × (n − 1), and
      // is 15 by 14 units. The Fout row is at y = 143, so relay 16's box is at (788, 143).
      cbRelaisKaartFoutRelais1.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais1.Location = new System.Drawing.Point(( int) (473 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais1.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais2.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais2.Location = new System.Drawing.Point(( int) (494 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais2.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais3.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais3.Location = new System.Drawing.Point(( int) (515 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais3.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais4.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais4.Location = new System.Drawing.Point(( int) (536 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais4.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais5.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais5.Location = new System.Drawing.Point(( int) (557 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais5.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais6.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais6.Location = new System.Drawing.Point(( int) (578 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais6.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais7.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais7.Location = new System.Drawing.Point(( int) (599 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais7.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais8.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais8.Location = new System.Drawing.Point(( int) (620 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais8.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais9.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais9.Location = new System.Drawing.Point(( int) (641 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais9.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais10.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais10.Location = new System.Drawing.Point(( int) (662 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais10.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais11.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais11.Location = new System.Drawing.Point(( int) (683 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais11.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais12.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais12.Location = new System.Drawing.Point(( int) (704 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais12.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais13.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais13.Location = new System.Drawing.Point(( int) (725 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais13.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais14.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais14.Location = new System.Drawing.Point(( int) (746 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais14.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais15.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais15.Location = new System.Drawing.Point(( int) (767 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais15.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais16.Parent = this.gbSturingen;
      cbRelaisKaartFoutRelais16.Location = new System.Drawing.Point(( int) (788 * this._ScaleX + 0.5), ( int) (143 * this._ScaleY + 0.5));
      cbRelaisKaartFoutRelais16.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      // The Alarm1 row uses the same column positions as the Fout row, starting at y = 183.
      cbRelaisKaartAlarm1Relais1.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais1.Location = new System.Drawing.Point(( int) (473 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais1.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais2.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais2.Location = new System.Drawing.Point(( int) (494 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais2.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais3.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais3.Location = new System.Drawing.Point(( int) (515 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais3.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais4.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais4.Location = new System.Drawing.Point(( int) (536 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais4.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais5.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais5.Location = new System.Drawing.Point(( int) (557 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais5.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais6.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais6.Location = new System.Drawing.Point(( int) (578 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais6.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais7.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais7.Location = new System.Drawing.Point(( int) (599 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais7.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais8.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais8.Location = new System.Drawing.Point(( int) (620 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais8.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais9.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais9.Location = new System.Drawing.Point(( int) (641 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais9.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais10.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais10.Location = new System.Drawing.Point(( int) (662 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais10.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais11.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais11.Location = new System.Drawing.Point(( int) (683 * this._ScaleX + 0.5), ( int) (183 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais11.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais12.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais12.Location = new System.Drawing.Point(( int) (704 * this._ScaleX + 0.5), ( int) (181 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais12.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais13.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais13.Location = new System.Drawing.Point(( int) (725 * this._ScaleX + 0.5), ( int) (181 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais13.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais14.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais14.Location = new System.Drawing.Point(( int) (746 * this._ScaleX + 0.5), ( int) (181 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais14.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais15.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais15.Location = new System.Drawing.Point(( int) (767 * this._ScaleX + 0.5), ( int) (181 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais15.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais16.Parent = this.gbSturingen;
      cbRelaisKaartAlarm1Relais16.Location = new System.Drawing.Point(( int) (788 * this._ScaleX + 0.5), ( int) (181 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm1Relais16.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      // The Alarm2 row sits at y = 215, in the same sixteen columns.
      cbRelaisKaartAlarm2Relais1.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais1.Location = new System.Drawing.Point(( int) (473 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais1.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais2.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais2.Location = new System.Drawing.Point(( int) (494 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais2.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais3.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais3.Location = new System.Drawing.Point(( int) (515 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais3.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais4.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais4.Location = new System.Drawing.Point(( int) (536 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais4.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais5.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais5.Location = new System.Drawing.Point(( int) (557 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais5.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais6.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais6.Location = new System.Drawing.Point(( int) (578 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais6.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais7.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais7.Location = new System.Drawing.Point(( int) (599 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais7.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais8.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais8.Location = new System.Drawing.Point(( int) (620 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais8.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais9.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais9.Location = new System.Drawing.Point(( int) (641 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais9.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais10.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais10.Location = new System.Drawing.Point(( int) (662 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais10.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais11.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais11.Location = new System.Drawing.Point(( int) (683 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais11.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais12.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais12.Location = new System.Drawing.Point(( int) (704 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais12.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais13.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais13.Location = new System.Drawing.Point(( int) (725 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais13.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais14.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais14.Location = new System.Drawing.Point(( int) (746 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais14.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais15.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais15.Location = new System.Drawing.Point(( int) (767 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais15.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais16.Parent = this.gbSturingen;
      cbRelaisKaartAlarm2Relais16.Location = new System.Drawing.Point(( int) (788 * this._ScaleX + 0.5), ( int) (215 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm2Relais16.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      // The Alarm3 row sits at y = 250.
      cbRelaisKaartAlarm3Relais1.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais1.Location = new System.Drawing.Point(( int) (473 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais1.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais2.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais2.Location = new System.Drawing.Point(( int) (494 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais2.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais3.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais3.Location = new System.Drawing.Point(( int) (515 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais3.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais4.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais4.Location = new System.Drawing.Point(( int) (536 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais4.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais5.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais5.Location = new System.Drawing.Point(( int) (557 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais5.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais6.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais6.Location = new System.Drawing.Point(( int) (578 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais6.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais7.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais7.Location = new System.Drawing.Point(( int) (599 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais7.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais8.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais8.Location = new System.Drawing.Point(( int) (620 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais8.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais9.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais9.Location = new System.Drawing.Point(( int) (641 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais9.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais10.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais10.Location = new System.Drawing.Point(( int) (662 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais10.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais11.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais11.Location = new System.Drawing.Point(( int) (683 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais11.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais12.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais12.Location = new System.Drawing.Point(( int) (704 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais12.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais13.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais13.Location = new System.Drawing.Point(( int) (725 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais13.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais14.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais14.Location = new System.Drawing.Point(( int) (746 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais14.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais15.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais15.Location = new System.Drawing.Point(( int) (767 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais15.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais16.Parent = this.gbSturingen;
      cbRelaisKaartAlarm3Relais16.Location = new System.Drawing.Point(( int) (788 * this._ScaleX + 0.5), ( int) (250 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm3Relais16.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      // The Alarm4 row sits at y = 282, the same height at which the separator line ends.
      cbRelaisKaartAlarm4Relais1.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais1.Location = new System.Drawing.Point(( int) (473 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais1.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais2.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais2.Location = new System.Drawing.Point(( int) (494 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais2.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais3.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais3.Location = new System.Drawing.Point(( int) (515 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais3.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais4.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais4.Location = new System.Drawing.Point(( int) (536 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais4.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais5.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais5.Location = new System.Drawing.Point(( int) (557 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais5.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais6.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais6.Location = new System.Drawing.Point(( int) (578 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais6.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais7.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais7.Location = new System.Drawing.Point(( int) (599 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais7.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais8.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais8.Location = new System.Drawing.Point(( int) (620 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais8.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais9.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais9.Location = new System.Drawing.Point(( int) (641 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais9.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais10.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais10.Location = new System.Drawing.Point(( int) (662 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais10.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais11.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais11.Location = new System.Drawing.Point(( int) (683 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais11.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais12.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais12.Location = new System.Drawing.Point(( int) (704 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais12.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais13.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais13.Location = new System.Drawing.Point(( int) (725 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais13.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais14.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais14.Location = new System.Drawing.Point(( int) (746 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais14.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais15.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais15.Location = new System.Drawing.Point(( int) (767 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais15.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais16.Parent = this.gbSturingen;
      cbRelaisKaartAlarm4Relais16.Location = new System.Drawing.Point(( int) (788 * this._ScaleX + 0.5), ( int) (282 * this._ScaleY + 0.5));
      cbRelaisKaartAlarm4Relais16.Size = new System.Drawing.Size(( int) (15 * this._ScaleX + 0.5), ( int) (14 * this._ScaleY + 0.5));
      // Set only after every control has been created, wired and placed, so the flag is true only
      // once the full set exists.
      eertekeersturing = true;
    }
  }
}
