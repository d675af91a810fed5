using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace TSOTimer
{
	/// <summary>Sisältää monentyyppistä koodia, jolle ei ole löytynyt omaa paikkaa. Yleisten staattisten apuluokkien paikka.</summary>
	public static class Apukomennot
	{
		/// <summary>Palauttaa ohjelmapolun, eli ohjelman sijaintikansion.</summary>
		public static string HaeOhjelmapolku()
		{
			return Path.GetDirectoryName(Application.ExecutablePath);
		}

		/// <summary>JSON-tiedoston lukua.</summary>
		/// <param name="tiedosto">Luettavan tiedoston polku.</param>
		/// <param name="tyyppi">Tyyppimääritys typeof-käskyllä annettuna.</param>
		/// <returns>Palauttaa JSON-tiedostosta luetun objektin, jonka tyyppi pitää muuntaa lukevassa koodissa. Null jos tiedostoa ei ole.</returns>
		public static object JsonLue(string tiedosto, Type tyyppi)
		{
			if (!File.Exists(tiedosto))
				return null;

			string json;
			//Lukee koko tekstin tiedostosta.
			using (StreamReader sr = new StreamReader(tiedosto))
				json = sr.ReadToEnd();

			//Kääntää JSONin objektiksi.
			return JsonConvert.DeserializeObject(json, tyyppi);
		}

		/// <summary>JSON-tiedoston kirjoitusta.</summary>
		/// <param name="tiedosto">Kirjoitettavan tiedoston polku.</param>
		/// <param name="kohde">Kirjoitettava objekti. Tyyppiä ei ole pakko määrittää, sillä koodi lukee sen suoraan.</param>
		/// <param name="jsonAsetukset">Sarjallistamisen asetukset. Oletuksena oletusarvoiset kentät jätetään pois.</param>
		public static void JsonKirjoita(string tiedosto, object kohde, JsonSerializerSettings jsonAsetukset = null)
		{
			using (StreamWriter sw = new StreamWriter(tiedosto))
			{
				// When no settings are given, fields holding their type's default value are left
				// out of the file.
				string json = JsonConvert.SerializeObject(kohde, Formatting.Indented, jsonAsetukset ?? new JsonSerializerSettings() { DefaultValueHandling = DefaultValueHandling.Ignore });
				sw.Write(json);

				sw.Flush();
				sw.Close();
			}
		}

		/// <summary>Trimmaa läpinäkyvät reunat kuvasta.</summary>
		public static Bitmap Trimmaa(Bitmap bmp)
		{
			int width = bmp.Width;
			int height = bmp.Height;
			int left = 0, top = 0, bottom = 0, right = 0;
			Bitmap tmp;

			// Pixels with alpha 10 or less count as transparent, so faint anti-aliased edges are
			// trimmed too.
			Func<int, bool> HorzEmpty = row =>
			{
				// Check the row from left to right
				for (int inner = 0; inner < width; inner++)
				{
					if (bmp.GetPixel(inner, row).A > 10)
						return false;
				}
				return true;
			};

			Func<int, bool> VertEmpty = col =>
			{
				// Check the column from top to bottom
				for (int inner = 0; inner < height; inner++)
				{
					if (bmp.GetPixel(col, inner).A > 10)
						return false;
				}
				return true;
			};

			#region Top

			for (int row = 0; row < height; row++)
			{
				// Is it empty?
				if (!HorzEmpty(row))
					break;
				else
					top = row + 1;
			}
			#endregion

			#region Bottom
			for (int row = height - 1; row >= 0; row--)
			{
				// Is it empty?
				if (!HorzEmpty(row))
					break;
				else
					bottom = row;
			}
			#endregion

			#region Left
			for (int col = 0; col < width; col++)
			{
				// Is it empty?
				if (!VertEmpty(col))
					break;
				else
					left = col + 1;
			}

			#endregion

			#region Right
			for (int col = width - 1; col >= 0; col--)
			{
				// Is it empty?
				if (!VertEmpty(col))
					break;
				else
					right = col;
			}

			#endregion

			// Fix in case if there's no data on the image
			if (right == 0)
				right = width;
			if (bottom == 0)
				bottom = height;

			// If a border scan found nothing, the edge stays 0, so a fully empty right or bottom
			// side falls back to the full size. Example: width 100, opaque column at 99 only
			// leaves right 0, giving right 100.
			int newWidth = right - left;
			int newHeight = bottom - top;

			// Fix in case if the image has only one color
			if (newWidth == 0)
			{
				left = 0;
				newWidth = width;
			}
			if (newHeight == 0)
			{
				top = 0;
				newHeight = height;
			}

			// The source rectangle starts at left and top, so the copy keeps only the inner
			// region; newWidth and newHeight come from subtracting edge indices, not from
			// inclusive bounds.
			tmp = new Bitmap(newWidth, newHeight);
			// Keeps the source resolution; a new Bitmap has none under Mono's libgdiplus.
			tmp.SetResolution(bmp.HorizontalResolution, bmp.VerticalResolution);
			using (Graphics g = Graphics.FromImage(tmp))
			{
				g.DrawImage(bmp,
					 new RectangleF(0, 0, newWidth, newHeight),
					 new RectangleF(left, top, newWidth, newHeight),
					 GraphicsUnit.Pixel);
			}

			return tmp;
		}

		/// <summary>Muuttaa kuvan koon säilyttäen läpinäkyvyyden ja kuvasuhteen.</summary>
		public static Image MuutaKuvanKoko(Image img, int leveys, int korkeus, bool trimmaa = false)
		{
			// Trimming needs a Bitmap; other Image types become null here.
			if (trimmaa)
				img = Trimmaa(img as Bitmap);

			int left = 0;
			int top = 0;
			int srcWidth = img.Width;
			int srcHeight = img.Height;

			//Lasketaan skaalaussuhde ja marginaalit.
			float ratio = 0;
			int xMargin = 0;
			int yMargin = 0;

			// The smaller of the two ratios wins so the whole image fits; the other axis gets an
			// equal margin on both sides. Example: 200x100 into 50x50 gives ratio 0.25, size 50x25
			// and a yMargin of 12.
			float widthRatio = (float)leveys / (srcWidth - left);
			float heightRatio = (float)korkeus / (srcHeight - top);
			if (heightRatio < widthRatio)
			{
				ratio = heightRatio;
				xMargin = Convert.ToInt16((leveys - (srcWidth - left) * ratio) / 2);
			}
			else
			{
				ratio = widthRatio;
				yMargin = Convert.ToInt16((korkeus - (srcHeight - top) * ratio) / 2);
			}

			//Skaalatut mitat.
			int destWidth = (int)(srcWidth * ratio);
			int destHeight = (int)(srcHeight * ratio);

			//Luodaan kohdekuva.
			Bitmap bmp = new Bitmap(leveys, korkeus, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			//Säilytetään kuvan resoluutio.
			bmp.SetResolution(img.HorizontalResolution, img.VerticalResolution);

			// Cleared to transparent first, so the margins around the scaled image stay
			// see-through in the 32-bit ARGB target.
			Graphics g = Graphics.FromImage(bmp);
			g.Clear(Color.Transparent);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

			// An image smaller than the target on both axes is drawn at its own size and centred
			// instead of being scaled up; any other image uses the scaled size and margin.
			bool skaalaa = img.Width >= leveys || img.Height >= korkeus;
			int centerXDest = skaalaa ? xMargin : (leveys / 2) - (srcWidth / 2);
			int centerYDest = skaalaa ? yMargin : (korkeus / 2) - (srcHeight / 2);
			int scaledWidth = skaalaa ? destWidth : srcWidth;
			int scaledHeight = skaalaa ? destHeight : srcHeight;

			g.DrawImage(img, new Rectangle(centerXDest, centerYDest, scaledWidth, scaledHeight),
				 new Rectangle(left, top, srcWidth, srcHeight), GraphicsUnit.Pixel);

			g.Dispose();
			// The trimmed copy is this method's own; the caller's image is left as it is.
			if (trimmaa)
				img.Dispose();

			return bmp;
		}

		/// <summary>Muotoilee buffiajan päiviksi, tunneiksi, minuuteiksi ja sekunneiksi.</summary>
		public static string MuotoileBuffiaika(int sekunnit, bool piilotaSekunnit = false)
		{
			// Days, hours, minutes and seconds are shown only when above zero, so 0 seconds gives
			// an empty string and 3660 gives one hour and one minute with the translated short
			// labels.
			TimeSpan ts = TimeSpan.FromSeconds(sekunnit);
			string str = "";

			if (ts.Days > 0)
				str = str + ts.Days + " " + Käännökset.Käännös("globalDayShort") + " ";

			if (ts.Hours > 0)
				str = str + ts.Hours + " " + Käännökset.Käännös("globalHourShort") + " ";

			if (ts.Minutes > 0)
				str = str + ts.Minutes + " " + Käännökset.Käännös("globalMinuteShort") + " ";

			if (!piilotaSekunnit && ts.Seconds > 0)
				str = str + ts.Seconds + " " + Käännökset.Käännös("globalSecondShort") + " ";

			return str.Trim();
		}

		/// <summary>Muotoilee päivän ja kellonajan näytettäväksi.</summary>
		public static string MuotoileAika(DateTime d, bool pvNimi = false)
		{
			string str = "";

			// Today, yesterday and tomorrow are compared against the local date at call time, so a
			// value shown just before midnight can change label later.
			if (d.Date == DateTime.Now.Date)
				str = Käännökset.Käännös("global.Today");
			else if (d.Date == DateTime.Now.Date.AddDays(-1))
				str = Käännökset.Käännös("global.Yesterday");
			else if (d.Date == DateTime.Now.Date.AddDays(1))
				str = Käännökset.Käännös("global.Tomorrow");
			else if (pvNimi)
				str = Luokkalaajennukset.IsoAlkukirjain(d.ToString("dddd d.M.yyyy"));
			else
				str = d.ToString("d.M.yyyy");

			// The time is always added after the date part in 24-hour form without a leading zero
			// on the hour.
			str += " " + d.ToString("H':'mm");

			return str;
		}

		/// <summary>Asettaa ohjelman käynnistymään Windowsin käynnistyessä.</summary>
		/// <param name="käynnistä">True asettaa, false poistaa.</param>
		public static void AsetaWindowsKäynnistyminen(bool käynnistä)
		{
			// The value lives under the current user, so no administrator rights are needed;
			// deleting with false does not throw when the value is missing.
			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

			if (käynnistä)
				rk.SetValue("TSOTimer", Application.ExecutablePath);
			else
				rk.DeleteValue("TSOTimer", false);
			rk.Close();
		}
	}

	/// <summary>Ohjelman asetukset.</summary>
	public class Asetustiedosto
	{
		public static Asetustiedosto asetukset;

		/// <summary>Kieliasetus. Vakiona tyhjä, jotta voidaan käyttää Windowsin oletuskieltä.</summary>
		public string kieli;

		public bool tummatila;
		public bool winAutoStart;

		public bool ohjeistusKuvake;
		
		public bool dnd;
		public bool dndAjastettu;
		public DateTime dndAlku;
		public DateTime dndLoppu;

		public int ryhmäikonit;

		public bool loppuaikavaroitus;
		public DateTime varoitusAlku;
		public DateTime varoitusLoppu;

		public bool ryhmäHotkeyt;

		public bool piilotaryhmäKaikki;
		public bool piilotaryhmäRyhmittelemättä;
		public bool piilotaryhmäKäynnissä;
		
		public string laskuritalo;
		public bool laskuriNopeaDepo;
		public bool laskuriPFB;
		
		public int laskuriminuutit;
		public int laskuriTuotantosekunnit;
		public DateTime laskuriAlku;
		public DateTime laskuriLoppu;

		public string hälytysääni;

		public int lomakejärjestys;
		public int lisäminuutit;
		public Point lomakesijainti;
		public Size lomakekoko;

		public static void Lataa()
		{
			// A missing file leaves asetukset null and the constructor defaults are used instead.
			asetukset = (Asetustiedosto)Apukomennot.JsonLue(Apukomennot.HaeOhjelmapolku() + "\\asetukset.json", typeof(Asetustiedosto));

			if (Equals(asetukset, null))
				asetukset = new Asetustiedosto();

			string oletuskieli = CultureInfo.CurrentCulture.Name.ToLower();

			// The Windows culture name is used only when no language was saved and a matching
			// translation file exists; otherwise kieli stays empty.
			if (asetukset.kieli == "" && File.Exists(Apukomennot.HaeOhjelmapolku() + @"\translations\" + oletuskieli + @".json"))
			{
				//Käytetään Windowsin kieltä oletuskieliasetuksena.
				asetukset.kieli = oletuskieli;
			}
		}

		public static void Tallenna()
		{
			// Default values are written out here, unlike the JsonKirjoita default, so every
			// setting appears in the saved file.
			Apukomennot.JsonKirjoita(Apukomennot.HaeOhjelmapolku() + "\\asetukset.json", asetukset, new JsonSerializerSettings() { DefaultValueHandling = DefaultValueHandling.Include });
		}

		public Asetustiedosto()
		{
			kieli = "";
			tummatila = true;
			laskuritalo = "FlowerFarm";
			laskuriminuutit = 600;
			// -1 here and in the window position and size marks a value that has not been set yet.
			laskuriTuotantosekunnit = -1;
			laskuriAlku = DateTime.Today.AddHours(12);
			laskuriLoppu = DateTime.Today.AddDays(7d).AddHours(12);
			hälytysääni = "";
			lisäminuutit = 1;
			lomakesijainti = new Point(-1, -1);
			lomakekoko = new Size(-1, -1);
		}
	}
}
