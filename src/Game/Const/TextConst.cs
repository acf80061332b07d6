/*
 * Holds the localized UI strings in static fields, which InitLanguage fills according to
 * Application.systemLanguage. Client.Init calls it at startup, and every field is null before
 * that. Each Init method assigns all six fields, so running InitLanguage again, or calling one of
 * the public Init methods, replaces the whole set. Chinese and ChineseSimplified share one table,
 * and any language without its own branch, including Unknown, gets English.
 */
using UnityEngine;

namespace Game.Const
{
	public class TextConst 
	{
		/// <summary>
		/// English text: "Restore purchases".
		/// </summary>
		public static string TEXT_1 ;
		/// <summary>
		/// English text: "Buy".
		/// </summary>
		public static string TEXT_2 ;
		/// <summary>
		/// English text asks for the year of birth before continuing.
		/// </summary>
		public static string TEXT_3 ;
		/// <summary>
		/// English text says the birth year is used only for age verification and is never stored.
		/// </summary>
		public static string TEXT_4 ;
		/// <summary>
		/// English text: "Unlock all".
		/// </summary>
		public static string TEXT_5 ;	
		/// <summary>
		/// Scene names packed into one string. The Chinese, Dutch and Japanese texts use the
		/// full-width comma '，' and the others use ',', so code that splits this list must accept
		/// both separators.
		/// </summary>
		public static string TEXT_6 ;	

		/// <summary>
		/// All state is static, so an instance carries nothing of its own.
		/// </summary>
		public TextConst() 
		{
		}	

		/// <summary>
		/// Only the languages listed get their own table. Other system languages, such as Polish or
		/// Norwegian, fall through to InitEnglish.
		/// </summary>
		public static void InitLanguage()
		{
			if (Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.ChineseSimplified) 
				InitChineseSimplified();
			else if (Application.systemLanguage == SystemLanguage.ChineseTraditional) 
				InitChineseTraditional();
			else if (Application.systemLanguage == SystemLanguage.Danish) 
				InitDanish();
			else if (Application.systemLanguage == SystemLanguage.Dutch) 
				InitDutch();
			else if (Application.systemLanguage == SystemLanguage.Finnish) 
				InitFinnish();
			else if (Application.systemLanguage == SystemLanguage.French) 
				InitFrench();
			else if (Application.systemLanguage == SystemLanguage.German) 
				InitGerman();
			else if (Application.systemLanguage == SystemLanguage.Indonesian) 
				InitIndonesian();
			else if (Application.systemLanguage == SystemLanguage.Italian) 
				InitItalian();
			else if (Application.systemLanguage == SystemLanguage.Japanese) 
				InitJapanese();
			else if (Application.systemLanguage == SystemLanguage.Korean) 
				InitKorean();
			else if (Application.systemLanguage == SystemLanguage.Portuguese) 
				InitPortuguese();
			else if (Application.systemLanguage == SystemLanguage.Russian) 
				InitRussian();
			else if (Application.systemLanguage == SystemLanguage.Spanish) 
				InitSpanish();
			else if (Application.systemLanguage == SystemLanguage.Swedish) 
				InitSwedish();
			else if (Application.systemLanguage == SystemLanguage.Turkish) 
				InitTurkish();
			else 
				InitEnglish();
		}

		/// <summary>
		/// This method is private, as are the Traditional Chinese, English and Danish ones, so
		/// those tables load only through InitLanguage. The rest are public and can be called
		/// directly to force a language.
		/// </summary>
		static void InitChineseSimplified() 
		{ 
			TEXT_1 = "恢复购买";
			TEXT_2 = "购买";
			TEXT_3 = "请输入你的出生年份以继续";
			TEXT_4 = "该信息仅用于年龄验证并不会被存储";
			TEXT_5 = "解锁全部";
			// Five entries with no space around the separators. The lists that use ',' put a space
			// after each one, so code splitting TEXT_6 should trim the entries.
			TEXT_6= "家，脱口秀现场，新闻演播厅，综艺演播厅，大街";
		}

		static void InitChineseTraditional() 
		{ 
			TEXT_1 = "恢復購買";
			TEXT_2 = "購買";
			TEXT_3 = "請輸入你的出生年份以繼續";
			TEXT_4 = "該信息僅用於年齡驗證並不會被存儲";
			TEXT_5 = "解鎖全部";
			TEXT_6= "家，脫口秀現場，新聞演播廳，綜藝演播廳，大街";
		}

		/// <summary>
		/// Also serves as the fallback for every system language without its own branch.
		/// </summary>
		static void InitEnglish() 
		{ 	
			TEXT_1 = "Restore purchases";
			TEXT_2 = "Buy";
			TEXT_3 = "Please verify your year of birth to continue";
			TEXT_4 = "This information is only used for age verification and is never stored";
			TEXT_5 = "Unlock all";
			// Every language's TEXT_6 holds five entries. Splitting this one on ',' gives "Home",
			// " Talk show live" and so on, with a leading space on every entry but the first.
			TEXT_6= "Home, Talk show live, Press recording studio, Variety studio, Streets Main street";
		}

		static void InitDanish() 
		{ 
			TEXT_1 = "Gendan køb";
			TEXT_2 = "Køb";
			TEXT_3 = "Bekræft venligst dit fødselsår for at fortsætte";
			TEXT_4 = "Denne information bruges kun til aldersverificering og opbevares aldrig";
			TEXT_5 = "Lås op alle";
			TEXT_6= "Derhjemme, Talkshow scene, Nyhedsrum, Forskellige studier, Gaden";
		}

		public static void InitDutch()
		{
			TEXT_1 = "Herstel aankopen";
			TEXT_2 = "Kopen";
			TEXT_3 = "Kies je geboortejaar om verder te gaan";
			TEXT_4 = "De informatie wordt alleen gebruikt om je leeftijd te controleren en wordt niet opgeslagen";
			TEXT_5 = "Ontgrendel alles";
			TEXT_6= "Hjemme，Talkshow-studio，Nyhetsstudio，Underholdingsstudio，Gate";
		}

		public static void InitFinnish()
		{
			TEXT_1 = "Restore purchases";
			TEXT_2 = "Buy";
			TEXT_3 = "Jatka vahvistamalla syntymävuotesi";
			TEXT_4 = "Tätä tietoa käytetään ainoastaan iän varmistamiseen| eikä sitä tallenneta";
			TEXT_5 = "Avaa kaikki";
			TEXT_6= "Kotona, Talk show- ympäristössä, Uutislähetyshuoneessa, Lajike näyttää studiossa, Kadulla";
		}

		public static void InitFrench()
		{
			TEXT_1 = "Restaurer les achats intégrés";
			TEXT_2 = "Acheter";
			TEXT_3 = "Veuillez vérifier votre année de naissance pour continuer";
			TEXT_4 = "Cette information est uniquement utilisée pour la vérification de l'âge et elle n'est jamais stockée";
			TEXT_5 = "Débloquer tout";
			TEXT_6= "maison, talk-show sur place, studio de presse, studio de variétés, rue";
		}

		public static void InitGerman()
		{
			TEXT_1 = "Käufe wiederherst";
			TEXT_2 = "Kaufen";
			TEXT_3 = "Bitte bestätigen sie ihr Geburtsjahr zum Fortfahren";
			TEXT_4 = "Diese Daten werden nur zur Verifikation genutzt und niemals gespeichert";
			TEXT_5 = "Schalte alle frei";
			TEXT_6= "Zuhause, Talkshow-Szene, Nachrichtenstudio, Variant Show, Straße";
		}

		public static void InitIndonesian()
		{
			TEXT_1 = "Pulihkan Pembelian";
			TEXT_2 = "Beli";
			TEXT_3 = "Mohon verifikasikan tahun kelahiran Anda untuk melanjutkan";
			TEXT_4 = "Informasi ini hanya digunakan untuk verifikasi usia dan tidak akan disimpan";
			TEXT_5 = "Buka kunci semua";
			TEXT_6= "rumah, lokasi talk show, ruang siaran berita, studio acara hiburan, jalan raya";
		}

		public static void InitItalian()
		{
			TEXT_1 = "Ripristina acquisti";
			TEXT_2 = "Acquista";
			TEXT_3 = "Per continuare| verifica il tuo anno di nascita";
			TEXT_4 = "Questa informazione viene utilizzata solo per la verifica dell'età e non viene mai memorizzata";
			TEXT_5 = "Sblocca tutto";
			TEXT_6= "Case, Siti di talk show dal vivo, Sale delle notizie-televisione, Studi degli spettacoli di varietà, Strade";
		}

		public static void InitJapanese()
		{
			TEXT_1 = "購入を復元";
			TEXT_2 = "購入";
			TEXT_3 = "続行するには、生まれたとしを にんしょうする必要があります";
			TEXT_4 = "この情報はねんれいにんしょう目的のみで使用され、保存されることはありません";
			TEXT_5 = "すべてのロックを解除する";
			TEXT_6= "家，トークショー現場，ニューススタジオ，バラエティー番組スタジオ，街";
		}

		public static void InitKorean()
		{
			TEXT_1 = "구매 복원";
			TEXT_2 = "구매";
			TEXT_3 = "Please verify your year of birth to continue";
			TEXT_4 = "This information is only used for age verification and is never stored";
			TEXT_5 = "모두 잠금 해제";
			TEXT_6= "집, 토크쇼 현장, 뉴스 스튜디오, 예능 스튜디오, 거리";
		}

		public static void InitPortuguese()
		{
			TEXT_1 = "Restaurar compras";
			TEXT_2 = "Comprar";
			TEXT_3 = "Favor verificar o seu ano de nascimento para continuar";
			TEXT_4 = "Esta informação é utilizada apenas para verificar a sua idade e nunca é guardada";
			TEXT_5 = "Desbloquear todos";
			TEXT_6= "casa, cena de talk show, estúdio de notícias, estúdio de programa de variedades, rua";
		}

		public static void InitRussian()
		{
			TEXT_1 = "Восстановить покупки";
			TEXT_2 = "Купить";
			TEXT_3 = "Для продолжения укажите свой год рождения";
			TEXT_4 = "Данная информация используется для проверки возраста и не сохраняется нами";
			TEXT_5 = "Разблокировать все";
			TEXT_6= "дома, на сцене ток-шоу, на телестудии новостей, на телестудии комплексного, на улице";
		}

		public static void InitSpanish()
		{
			TEXT_1 = "Restaurar compras";
			TEXT_2 = "Comprar";
			TEXT_3 = "Indica tu año de nacimiento para poder continuar";
			TEXT_4 = "Esta información es utilizada únicamente para comprobar la edad";
			TEXT_5 = "Desbloquear todo";
			TEXT_6= "casa, escenas de programa de entrevistas, estudio de noticias, estudio de variedades, calle";
		}

		public static void InitSwedish()
		{
			TEXT_1 = "Återställ köp";
			TEXT_2 = "Köp";
			TEXT_3 = "Vänligen bekräfta ditt födelseår för att fortsätta";
			TEXT_4 = "Denna uppgift används endast för åldersverifiering och lagras aldrig";
			TEXT_5 = "Unlock all";
			TEXT_6= "Hem, Talk Show live, Press inspelningsstudio, Variety Studio, Streets Main Street";
		}

		public static void InitTurkish()
		{
			TEXT_1 = "Satın Alınanı Yükle";
			TEXT_2 = "Satın Al";
			TEXT_3 = "Devam etmek için lütfen doğum tarihini gir";
			TEXT_4 = "Bu bilgi sadece yaş onayı için kullanılmaktadır ve asla kaydedilmez";
			TEXT_5 = "Tümünü aç";
			TEXT_6= "ana sayfa, talk şov alanı, Haber yayın odası, çeşitli şovlar stüdyosu, cadde";
		}
	}
}
