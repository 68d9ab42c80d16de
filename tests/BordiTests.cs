using System.Windows.Forms;
using Xunit;

namespace Tetris.Tests
{
    //Tasti e tick contro i bordi e il fondo: nessuna lettura fuori da Matrice
    public class BordiTests
    {
        /// <summary>
        /// Each row gives figura, rot, x, y, the key, and a cell of Matrice to fill; riga 0 means
        /// no cell is filled.
        /// </summary>
        [Theory]
        [InlineData(0, 3, 7, 10, Keys.D, 0, 0)] //D contro il bordo destro
        [InlineData(2, 0, 4, 15, Keys.R, 0, 0)] //R sul fondo
        [InlineData(2, 1, 4, 15, Keys.R, 0, 0)]
        [InlineData(0, 1, 0, 8, Keys.R, 6, 2)] //Colonna 2 occupata con x = 0
        [InlineData(2, 1, 0, 8, Keys.R, 7, 2)]
        [InlineData(3, 0, 1, 8, Keys.R, 6, 2)] //Colonna 2 occupata con x = 1
        [InlineData(3, 2, 1, 8, Keys.R, 6, 2)]
        [InlineData(0, 3, 7, 10, Keys.R, 6, 7)] //Colonna 7 occupata con x = 7
        [InlineData(2, 3, 7, 10, Keys.R, 8, 7)]
        [InlineData(3, 1, 4, 3, Keys.R, 0, 0)] //R alla riga di nascita
        public void TastoPoiTick_RestaNellaGriglia(int figura, int rot, int x, int y, Keys tasto, int riga, int colonna)
        {
            using (var f = Gioco.Avvia())
            {
                f.Imposta("Figura", figura);
                f.Imposta("Rot", rot);
                f.Imposta("x", x);
                f.Imposta("y", y);
                // Lets R act at once; a freshly spawned piece otherwise ignores R until
                // tmrRotazione fires.
                f.Imposta("Rotazione", true);
                if (riga > 0)
                    f.Campo<int[,]>("Matrice")[riga, colonna] = 1;
                // Both the key and the following tick must run without any exception, such as an
                // index outside Matrice.
                Assert.Null(Record.Exception(() =>
                {
                    f.Tasto(tasto);
                    f.Tick("tmr");
                }));
                // Whatever the key did, x must stay within 0..7.
                Assert.InRange(f.Campo<int>("x"), 0, 7);
            }
        }

        //Una figura appena nata non gira finché tmrRotazione non scatta
        [Fact]
        public void Rotazione_BloccataAllaNascita()
        {
            using (var f = Gioco.Avvia())
            {
                f.Imposta("Figura", 3);
                f.Imposta("x", 4);
                f.Tasto(Keys.R);
                // R right after spawning leaves the rotation at 0.
                Assert.Equal(0, f.Campo<int>("Rot"));
                f.Tick("tmrRotazione");
                f.Tick("tmr");
                f.Tasto(Keys.R);
                Assert.Equal(1, f.Campo<int>("Rot"));
            }
        }
    }
}
