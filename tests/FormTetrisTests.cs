/*
 * Drives FormTetris through the Gioco helpers, which read and set its private fields and call its
 * click, key and timer handlers directly, so each test sets its own timing. Apri only shows the
 * form; Avvia also presses Play and runs the countdown, leaving a piece at y = 3 with tmr running.
 * Matrice is indexed [row, column], while Cella and the grid indexer take column first.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tetris.Tests
{
    public class FormTetrisTests
    {
        //Avvio: griglia di gioco 10x16 e anteprima 3x3
        [Fact]
        public void Avvio_MostraLeGriglie()
        {
            using (var f = Gioco.Apri())
            {
                var gioco = f.Campo<DataGridView>("dgvGioco");
                var prossima = f.Campo<DataGridView>("dgvProssimaFigura");
                Assert.Equal(new[] { 10, 16, 3, 3 }, new[] { gioco.ColumnCount, gioco.RowCount, prossima.ColumnCount, prossima.RowCount });
            }
        }

        //Play: 3-2-1, poi la prima figura in alto e la prossima nell'anteprima; un secondo Play non cambia nulla
        [Fact]
        public void Gioca_ContoAllaRovesciaPoiPrimaFigura()
        {
            using (var f = Gioco.Apri())
            {
                f.Clic("btnGioca");
                f.Tick("tmrNumeri");
                Assert.Equal(Color.Red, f.Cella(4, 1)); //Il 3
                // With the first tick this makes five, the same count Avvia uses to reach the
                // first piece.
                for (int i = 0; i < 4; i++)
                    f.Tick("tmrNumeri");
                Assert.NotEqual(Color.Red, f.Cella(4, 1));
                Assert.Equal(3, f.Campo<int>("y"));
                Assert.True(f.Campo<Timer>("tmr").Enabled);
                var anteprima = f.Campo<DataGridView>("dgvProssimaFigura").Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>());
                // The test does not choose the next piece, so it only requires some preview cell
                // with a set colour.
                Assert.Contains(anteprima, c => !c.Style.BackColor.IsEmpty);

                f.Clic("btnGioca");
                // Ferma stays true and the countdown timer stays off, so the second click did not
                // restart the 3-2-1.
                Assert.True(f.Campo<bool>("Ferma"));
                Assert.False(f.Campo<Timer>("tmrNumeri").Enabled);
            }
        }

        //Caduta: una riga a tick; sul fondo la figura resta in Matrice e arriva quella dell'anteprima
        [Fact]
        public void Caduta_UnaRigaPerTickPoiBloccoSulFondo()
        {
            using (var f = Gioco.Avvia())
            {
                f.Imposta("Figura", 4);
                f.Imposta("x", 4);
                // Starting from y = 3, two ticks bring the piece to row 4 at column 4 while row 2
                // is black again.
                f.Tick("tmr");
                f.Tick("tmr");
                Assert.Equal(Color.Green, f.Cella(4, 4));
                Assert.Equal(Color.Black, f.Cella(4, 2));
                // Read before landing, so the piece from the preview can be matched with the next
                // falling one.
                int prossima = f.Campo<int>("FiguraDGV");
                // Eleven more ticks, thirteen in all, take the piece to the floor, where it is
                // written into Matrice.
                for (int i = 0; i < 11; i++)
                    f.Tick("tmr");
                var matrice = f.Campo<int[,]>("Matrice");
                // Rows 14 and 15 at columns 4 and 5 must be set and row 13 clear, so the piece
                // stopped on row 15.
                Assert.Equal(new[] { 1, 1, 1, 1, 0 }, new[] { matrice[15, 4], matrice[15, 5], matrice[14, 4], matrice[14, 5], matrice[13, 4] });
                Assert.Equal(prossima, f.Campo<int>("Figura"));
                Assert.Equal(3, f.Campo<int>("y"));
            }
        }

        //A e D spostano di una colonna; A contro il bordo sinistro non fa nulla
        [Fact]
        public void Movimento_AeD()
        {
            using (var f = Gioco.Avvia())
            {
                f.Imposta("Figura", 4);
                f.Imposta("x", 4);
                f.Tick("tmr");
                f.Tasto(Keys.D);
                Assert.Equal(5, f.Campo<int>("x"));
                f.Tick("tmrMovimento");
                // From x = 5, five A presses reach column 0 and the sixth pushes against the left
                // edge, so x must stay 0.
                for (int i = 0; i < 6; i++)
                {
                    f.Tasto(Keys.A);
                    f.Tick("tmrMovimento");
                }
                Assert.Equal(0, f.Campo<int>("x"));
            }
        }

        //R gira la figura
        [Fact]
        public void Rotazione_R()
        {
            using (var f = Gioco.Avvia())
            {
                f.Imposta("Figura", 3);
                f.Imposta("x", 4);
                f.Tick("tmr");
                // This tick comes before R because a newly spawned piece ignores R until
                // tmrRotazione has fired.
                f.Tick("tmrRotazione");
                f.Tasto(Keys.R);
                f.Tick("tmr");
                Assert.Equal(1, f.Campo<int>("Rot"));
                // After the turn, row 2 holds three violet cells across columns 3 to 5 and the
                // cell below the middle is black.
                Assert.Equal(new[] { Color.Violet, Color.Violet, Color.Violet, Color.Black }, new[] { f.Cella(3, 2), f.Cella(4, 2), f.Cella(5, 2), f.Cella(4, 3) });
            }
        }

        //S più veloce (100 ms), W di nuovo lento (275 ms)
        [Fact]
        public void Velocita_SeW()
        {
            using (var f = Gioco.Avvia())
            {
                var tmr = f.Campo<Timer>("tmr");
                f.Tasto(Keys.S);
                Assert.Equal(100, tmr.Interval);
                f.Tasto(Keys.W);
                Assert.Equal(275, tmr.Interval);
            }
        }

        //Riga piena: cancellata, le righe sopra scendono con i loro colori, SCORE 100
        [Fact]
        public void RigaPiena_CancellataEPunteggio()
        {
            using (var f = Gioco.Avvia())
            {
                var matrice = f.Campo<int[,]>("Matrice");
                var dgv = f.Campo<DataGridView>("dgvGioco");
                // Row 15 is filled, in Matrice and in colour, except columns 4 and 5, a two-wide
                // gap for the piece dropped at x = 4.
                for (int j = 0; j < 10; j++)
                    if (j != 4 && j != 5)
                    {
                        matrice[15, j] = 1;
                        dgv[j, 15].Style.BackColor = Color.Blue;
                    }
                // This red cell at row 14, column 0 is what the later checks expect one row lower.
                matrice[14, 0] = 1;
                dgv[0, 14].Style.BackColor = Color.Red;
                f.Imposta("Figura", 4);
                f.Imposta("x", 4);
                for (int i = 0; i < 14; i++)
                    f.Tick("tmr");
                Assert.Equal("100", f.Campo<Label>("lblScore").Text);
                // After the clear, the red cell sits on row 15, the blue cell at column 1 is gone
                // and column 4 holds the piece's cell from row 14.
                Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { matrice[15, 0], matrice[15, 1], matrice[15, 4], matrice[14, 0] });
                Assert.Equal(new[] { Color.Red, Color.Black, Color.Green, Color.Black }, new[] { f.Cella(0, 15), f.Cella(1, 15), f.Cella(4, 15), f.Cella(0, 14) });
            }
        }

        //TIME conta i secondi
        [Fact]
        public void Tempo_ContaISecondi()
        {
            using (var f = Gioco.Avvia())
            {
                Assert.True(f.Campo<Timer>("tmrTempo").Enabled);
                f.Tick("tmrTempo");
                f.Tick("tmrTempo");
                Assert.Equal("2", f.Campo<Label>("lblTempo").Text);
            }
        }

        //GAME OVER: una cella ferma in riga 2 chiude la partita, mostra il messaggio e azzera tutto
        [Fact]
        public void GameOver_MessaggioEAzzeramento()
        {
            using (var f = Gioco.Avvia())
            {
                // Nonzero time and score are set first so the later "0" checks prove they were
                // reset.
                f.Tick("tmrTempo");
                f.Imposta("Score", 300);
                // A set cell on row 2 is what the next tmr tick treats as game over.
                f.Campo<int[,]>("Matrice")[2, 5] = 1;
                Form messaggio = null;
                // A Windows Forms timer still fires inside the message box's modal loop, so it can
                // close the box while the tmr handler is blocked.
                using (var chiudi = new Timer { Interval = 100 })
                {
                    //Il MessageBox è modale: lo chiude questo timer
                    chiudi.Tick += (s, e) =>
                    {
                        // Any open form other than FormTetris is taken as the message box and kept
                        // to prove one appeared.
                        messaggio = Application.OpenForms.Cast<Form>().FirstOrDefault(m => !(m is FormTetris));
                        messaggio?.Close();
                    };
                    chiudi.Start();
                    // Returns only after the message box has been closed.
                    f.Tick("tmr");
                }
                Assert.NotNull(messaggio);
                Assert.Equal(new[] { "0", "0" }, new[] { f.Campo<Label>("lblScore").Text, f.Campo<Label>("lblTempo").Text });
                Assert.Equal(0, f.Campo<int>("Score"));
                Assert.Equal(0, f.Campo<int>("Gioca"));
                Assert.False(f.Campo<Timer>("tmr").Enabled);
                Assert.All(f.Campo<int[,]>("Matrice").Cast<int>(), c => Assert.Equal(0, c));
            }
        }

        //Stop chiude la partita in corso; senza partita (anche durante il 3-2-1) non fa nulla
        [Fact]
        public void Ferma_SoloAPartitaAvviata()
        {
            using (var f = Gioco.Apri())
            {
                f.Clic("btnGioca");
                f.Tick("tmrNumeri");
                f.Clic("btnFerma");
                Assert.Equal(Color.Red, f.Cella(4, 1));
                // The red 3 and the running tmrNumeri show that Stop left the countdown untouched.
                Assert.True(f.Campo<Timer>("tmrNumeri").Enabled);

                for (int i = 0; i < 4; i++)
                    f.Tick("tmrNumeri");
                f.Imposta("Figura", 4);
                f.Imposta("x", 4);
                f.Tick("tmr");
                f.Clic("btnFerma");
                Assert.False(f.Campo<bool>("Ferma"));
                Assert.False(f.Campo<Timer>("tmr").Enabled);
                Assert.Equal(0, f.Campo<int>("Gioca"));
                Assert.NotEqual(Color.Green, f.Cella(4, 3));
            }
        }
    }
}
