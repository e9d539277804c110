/*
 * Builds the numbered guide text shown for a night, in the language chosen by Lang. Get_NightGuide
 * stores the night number in curNightNum, picks one setup method per language, and returns
 * cur_guideStr once that method has rebuilt it. Every setup method has the same shape: the first
 * loop pass replaces the text with rules 1 to 4, and each later pass up to the fifth appends one
 * more rule. The result therefore grows with the night number and stops growing at night 5. Both
 * curNightNum and cur_guideStr are shared between calls, so the object keeps the last text it
 * built.
 */
using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// 引导文本管理器.
/// </summary>
public class Night_GuideTextManager
{
	List<string> guideList;
	
	/// <summary>
	/// Public and read again on every Get_NightGuide call, so setting it after construction changes
	/// the language of the next result without a new instance.
	/// </summary>
	public LanguageScary Lang = LanguageScary.en;
	/// <summary>
	/// Returned unchanged when no loop pass runs, which happens when the night number is zero or
	/// negative. A first call with 0 gives "No Guide Yet", while a later call with 0 gives whatever
	/// text the previous call built.
	/// </summary>
	private string cur_guideStr = "No Guide Yet";
	/// <summary>
	/// Loop bound read by every setup method; Get_NightGuide must set it before it calls one.
	/// </summary>
	private int curNightNum = 1;
	
	/// <summary>
	/// Only sets the language; no text is built until Get_NightGuide is called.
	/// </summary>
	public Night_GuideTextManager(LanguageScary _lang)
	{
		Lang=_lang;	
	}
	
	/// <summary>
	/// Returns the cumulative guide for _nightNum. For example, 3 gives six newline-separated
	/// rules, and any value of 5 or more gives all eight.
	/// </summary>
	public string Get_NightGuide(int _nightNum)
	{
    	// Must come before the dispatch, because the setup methods read the night count from this
    	// field rather than from a parameter.
    	curNightNum=_nightNum;
		if(Lang==LanguageScary.en)
		{
			setup_en();
		}
		else if(Lang==LanguageScary.ch)
		{
			setup_china();	
		}
		else if(Lang==LanguageScary.rus)
		{
			setup_rus();	
		}
		else if(Lang==LanguageScary.spa)
		{
			setup_spanish();	
		}
		else if(Lang==LanguageScary.ita)
		{
			setup_italian();	
		}
		else if(Lang==LanguageScary.por)
		{
			setup_por();	
		}
		else if(Lang==LanguageScary.fr)
		{
			setup_french();	
		}
		else if(Lang==LanguageScary.ger)
		{
			setup_german();	
		}
		else if(Lang==LanguageScary.indo)
		{
			setup_indonision();	
		}
        else if (Lang == LanguageScary.fi)
        {
            setup_finnish();
        }
        else if (Lang == LanguageScary.ja)
        {
            setup_japan();
        }
        else if (Lang == LanguageScary.ko)
        {
            setup_korean();
        }
		else
		{
			// Any enum value not tested above, including ones added later, falls back to the
			// English text instead of leaving the previous string in place.
			setup_en();	
		}
		// The text is rebuilt from scratch on each call with a positive night number, so repeated
		// calls for the same night return identical strings rather than an ever-longer one.
		return cur_guideStr;
	}

	/// <summary>
	/// English version. With curNightNum 2, pass 0 sets rules 1 to 4 and pass 1 appends rule 5, so
	/// the result holds five lines separated by "\n". Every other setup method follows this exact
	/// shape with translated strings.
	/// </summary>
	void setup_en()
	{
		this.guideList = new List<string>();
		// One pass per night up to the current one, so each night adds the single rule introduced
		// on that night on top of those from earlier nights.
		for(int i=0;i<curNightNum;i++)
		{
			// Plain assignment, not concatenation, discards the text from any earlier call. This
			// is what keeps the result from doubling when Get_NightGuide is called again.
			if(i==0)
			{
				// The four base rules are joined one at a time, each later line starting with "\n"
				// so every rule sits on its own line.
				cur_guideStr="1. Hide for no more than 2 to 6 seconds when Sally or Logi is nearby. Also, watch the sewer hole in front of you.";
				cur_guideStr=cur_guideStr+"\n2. Press the desk's red button to check the hallway.";
				cur_guideStr=cur_guideStr+"\n3. Losing track of any clown makes them more aggressive.";
				cur_guideStr=cur_guideStr+"\n4. Fix the tiles in camera 15 as soon as possible.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. The thermostat should not rise above 35 C or fall below 5 C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Turn on the fountain for 2 to 6 seconds when Pogo (the fat clown) is around.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. The steam's circlular icon in room 8 should never be empty.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Icons in room 6 must match those in room 20.";
			}
		
		}
	}
	
		/// <summary>
		/// Finnish text, built the same way as setup_en: pass 0 resets the text to rules 1 to 4,
		/// and passes 1 to 4 each add one rule.
		/// </summary>
		void setup_finnish()
	{
		this.guideList = new List<string>();
		// As in every version, a curNightNum of zero or less skips the loop and leaves
		// cur_guideStr as it was.
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Älä piiloudu kauempaa kuin 2-6 sekuntia Sallyn tai Login ollessa lähellä. Vahdi myös viemäriaukkoa edessäsi.";
				cur_guideStr=cur_guideStr+"\n2. Paina pöydän punaista nappia tarkistaaksesi käytävän.";
				cur_guideStr=cur_guideStr+"\n3. Minkä tahansa klovnin kadottaminen tekee niistä entistä aggressiivisempia.";
				cur_guideStr=cur_guideStr+"\n4. Korjaa laatat kamerassa 15 niin pian kuin mahdollista.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Termostaatin lämpötila ei saisi nousta yli 35 C tai pudota alle 5 C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Avaa suihkulähde 2-6 sekunniksi Pogon (lihavan klovnin) ollessa lähellä.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. Höyryn pyöreä ikoni huoneessa 8 ei saisi ikinä olla tyhjä.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Huoneen 6 ikonit tulee täsmätä huoneen 20 ikoneihin.";
			}
		
		}
	}

	/// <summary>
	/// Japanese text with the same numbering and the same cumulative pass structure as the English
	/// version.
	/// </summary>
	void setup_japan()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. サリーかロギーが近寄ってきた時は2〜6秒以上にならない程度に隠れるように。そして前にある下水穴に気をつけるように。";
				cur_guideStr=cur_guideStr+"\n2. デスクの赤いボタンを押して廊下の確認をする。";
				cur_guideStr=cur_guideStr+"\n3. クラウンを見失うことは彼らを攻撃的にさせる。";
				cur_guideStr=cur_guideStr+"\n4. 一刻も早くカメラ15のタイルを修復する。";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. 温度自動調節器は35度以下、5度以上であるべき。";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. ポギー(太ったクラウン)が近寄ってきたときは、2〜6秒間、噴水を作動させる。";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. 8番部屋の蒸気アイコンは絶対に空にならないように。";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. 6番部屋のアイコンは20番部屋のものと一致しなけらばいけない。";
			}
		
		}
	}

	/// <summary>
	/// Russian text, same structure: the result holds four lines plus one line per night after the
	/// first, capped at eight.
	/// </summary>
	void setup_rus()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Спрячьтесь не более, чем на 2-6 секунд, когда приближаются Сали или Логи. Также следите за отверстием канализации перед вами.";
				cur_guideStr=cur_guideStr+"\n2. Нажмите красную кнопку на столе, чтобы проверить проход.";
				cur_guideStr=cur_guideStr+"\n3. Потеря контроля над одним из клоунов сделает их более агрессивными.";
				cur_guideStr=cur_guideStr+"\n4. Зафиксируйте плитки камеры 15 как можно быстрее.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Температура термостата не должны подниматься выше 35 С или падать ниже 5 С.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Включите фонтан на 2-6 секунд, когда поблизости Пого (толстый клоун).";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. Круговая пиктограмма пара в комнате 8 никогда не должна быть пустой.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Пиктограммы в комнате 6 должны соответствовать пиктограммам в комнате 20.";
			}
		
		}
	}

	/// <summary>
	/// Chinese text, same structure as the other versions. Rule 1 has no space after its number,
	/// unlike the rest.
	/// </summary>
	void setup_china()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			// Resets the text on the first pass as in every other language, so switching Lang
			// between calls never mixes two languages in one result.
			if(i==0)
			{
				cur_guideStr="1.当Sally 或Logi靠近时，你躲起来的时间不能超过6秒，并且要注意观察你面前的下水道口。";
				cur_guideStr=cur_guideStr+"\n2. 点击桌面的红色按钮来检查走廊。";
				cur_guideStr=cur_guideStr+"\n3. 失去对任意一个小丑的追踪都会使他们更具攻击性。";
				cur_guideStr=cur_guideStr+"\n4. 尽快安装好15号摄像机处的瓷砖。";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. 恒温器的温度不能高于35度或低于5度。";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. 当波戈（那个胖小丑）在你附近时，你可以打开2-6分钟的喷泉。";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. 8号房间里水蒸气的圆形图标不能为空。";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. 6号房间的图标必须与20号房间匹配。";
			}
		
		}
	}
	
	/// <summary>
	/// Spanish text, same cumulative pattern: night 4, for instance, yields rules 1 to 7.
	/// </summary>
	void setup_spanish()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Escóndete no más de 2 o 6 segundos cuando Sally o Logi estén cerca. Además vigila el hoyo de la alcantarilla que está frente a ti.";
				cur_guideStr=cur_guideStr+"\n2. Presiona el botón rojo en el escritorio para mirar el pasillo.";
				cur_guideStr=cur_guideStr+"\n3. Perder el rastro de alguno de los payasos los pone más agresivos.";
				cur_guideStr=cur_guideStr+"\n4. Arregla las baldosas en la cámara 15 lo más rápido posible.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. El termostato no puede aumentar a más de 35º C o caer a menos de 5º C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Enciente la fuente por 2 o 6 segundos cuando Pogo (el payaso gordo) esté cerca.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. El ícono circular de vapor en la habitación 8 no debería estar nunca vacío.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Los íconos en la habitación 6 deben coincidir con aquellos en la habitación 20.";
			}
		
		}
	}
	
	/// <summary>
	/// Portuguese text with the same loop and branch layout; only the string contents differ.
	/// </summary>
	void setup_por()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Esconda-se por não mais do que 2 a 6 segundos quando a Sally ou o Logi estiverem por perto. Além disso, observe o buraco do esgoto à sua frente.";
				cur_guideStr=cur_guideStr+"\n2. Pressione o botão vermelho da mesa para verificar o corredor.";
				cur_guideStr=cur_guideStr+"\n3. Perder qualquer palhaço de vista os deixa mais agressivos.";
				cur_guideStr=cur_guideStr+"\n4. Arrume os azulejos da camera 15 o quanto antes.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. O termostato não deve ficar acima de 35 graus nem abaixo de 5 graus.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Ligue a fonte entre 2 a 6 segundos quando o Pogo (o palhaço gordo) estiver por perto.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. O ícone circular do vapor na sala 8 nunca deve ficar vazia.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Os ícones na sala 6 devem combinar com os da sala 20.";
			}
		
		}
	}
	
	/// <summary>
	/// Italian text, same structure. Night 2 yields rules 1 to 5, the fifth added on pass 1.
	/// </summary>
	void setup_italian()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Nasconditi per non più di 2 - 6 secondi quando Sally o Logi sono nelle vicinanze. Inoltre, guarda il buco della fogna di fronte a te.";
				cur_guideStr=cur_guideStr+"\n2. Premi il pulsante rosso sulla scrivania per controllare il corridoio.";
				cur_guideStr=cur_guideStr+"\n3. Perdere traccia di qualsiasi clown li rende più aggressivi.";
				cur_guideStr=cur_guideStr+"\n4. Fissare le piastrelle nella camera 15 il più presto possibile.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Il termostato non deve superare i 35 C o andare sotto i 5 C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Accendere la fontana da 2 a 6 secondi quando Pogo (il clown grasso) è nelle vicinanze.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. L'icona circolare del vapore nella camera 8 non dovrebbe mai essere vuota.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Le icone nella camera 6 deve corrispondere a quella nella camera 20.";
			}
		
		}
	}
	
	/// <summary>
	/// French text, same reset-then-append sequence driven by curNightNum.
	/// </summary>
	void setup_french()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Cachez-vous pour pas plus de 2 à 6 secondes lorsque Sally ou Logi sont proches. Il faut aussi faire attention au trou d'égout en face de vous.";
				cur_guideStr=cur_guideStr+"\n2. Appuyez sur le bouton rouge du bureau pour surveiller le couloir.";
				cur_guideStr=cur_guideStr+"\n3. Perdre de vue les clowns les rend plus agressives.";
				cur_guideStr=cur_guideStr+"\n4. Réparez les tuiles de la caméra 15 le plus tôt possible.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Le thermostat ne doit pas dépasser les 35 ° C ou tomber en dessous de 5 ° C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Allumez la fontaine pour 2 à 6 secondes lorsque Pogo (le gros clown) est dans les environs.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. L’icône circulaire de la vapeur de la chambre 8 ne devrait jamais être vide.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Les icônes de la chambre 6 doivent correspondre à ceux de la chambre 20.";
			}
		
		}
	}

	/// <summary>
	/// German text, same structure; passes with i of 5 or more add nothing.
	/// </summary>
	void setup_german()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Verstecke dich nicht länger als 2 bis 6 Sekunden, wenn Sally oder Logi in der Nähe sind. Behalte außerdem das Loch des Kanals vor dir im Auge.";
				cur_guideStr=cur_guideStr+"\n2. Drücke den roten Knopf auf dem Schreibtisch, um den Flur zu überprüfen.";
				cur_guideStr=cur_guideStr+"\n3. Wenn du einen Clown aus den Augen verlierst, wird er aggressiver.";
				cur_guideStr=cur_guideStr+"\n4. Repariere die Fliesen in Kamera 15 so schnell wie möglich.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Das Thermostat sollte nicht über 35°C steigen oder unter 5°C fallen.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Schalte den Brunnen für 2 bis 6 Sekunden ein, wenn Pogo (der dicke Clown) in der Nähe ist.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. Das runde Symbol für den Dampf in Raum 8 sollte nie leer sein.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Symbole in Raum 6 müssen mit denen in Raum 20 übereinstimmen.";
			}
		
		}
	}

	/// <summary>
	/// Text for LanguageScary.indo, built the same way as every other version.
	/// </summary>
	void setup_indonision()
	{
		this.guideList = new List<string>();
		for(int i=0;i<curNightNum;i++)
		{
			if(i==0)
			{
				cur_guideStr="1. Sembunyi tidak lebih dari 2-6 detik ketika Sally atau Logi mendekati. Juga, perhatikan lubang selokan di depan Anda.";
				cur_guideStr=cur_guideStr+"\n2. Tekan Tombol merah meja untuk memeriksa lorong.";
				cur_guideStr=cur_guideStr+"\n3. Kehilangan lacakan badut apapun membuat mereka lebih agresif.";
				cur_guideStr=cur_guideStr+"\n4. Perbaiki ubin di kamera 15 sesegera mungkin.";
			}
			else if(i==1)
			{
				cur_guideStr=cur_guideStr+"\n5. Termostat tidak boleh naik di atas 35 C atau jatuh di bawah 5 C.";
			}
			else if(i==2)
			{
				cur_guideStr=cur_guideStr+"\n6. Hidupkan air mancur selama 2-6 detik ketika Pogo (badut lemak) berada di sekitar.";
			}
			else if(i==3)
			{
				cur_guideStr=cur_guideStr+"\n7. Ikon ia[ melingkar di ruangan 8 tidak boleh kosong.";
			}
			else if(i==4)
			{
				cur_guideStr=cur_guideStr+"\n8. Ikon di kamar 6 harus sesuai dengan yang ada di kamar 20.";
			}
		
		}
	}
    /// <summary>
    /// Korean text, same structure as the rest. It is the only version written with spaced
    /// operators, but its behaviour is identical.
    /// </summary>
    void setup_korean()
    {
        this.guideList = new List<string>();
        for (int i = 0; i < curNightNum; i++)
        {
            if (i == 0)
            {
                // Pass 0 assignment: as everywhere else, this line drops any text left over from
                // an earlier call before the base rules are built.
                cur_guideStr = "1. 샐리와 루기가 주변에 있을 때 2초에서 6초 간만 숨어야한다. 또한, 당신 앞에 있는 하수구 구멍을 주시해라.";
                cur_guideStr = cur_guideStr + "\n2. 복도확인을 위해 책상위에 있는 빨간 버튼을 눌러라.";
                cur_guideStr = cur_guideStr + "\n3. 그 어떤 광대도 시야에서 놓친다면 더 위험해진다.";
                cur_guideStr = cur_guideStr + "\n4. 15번 카메라의 타일을 최대한 빨리 고쳐라.";
            }
            else if (i == 1)
            {
                cur_guideStr = cur_guideStr + "\n5. 온도계는 35도 이상이거나 5도 이하여서는 안된다.";
            }
            else if (i == 2)
            {
                cur_guideStr = cur_guideStr + "\n6. 포기(뚱뚱한 광대)가 주변에 있을경우 식수대를 2초에서 6초간 틀어라.";
            }
            else if (i == 3)
            {
                cur_guideStr = cur_guideStr + "\n7. 8번방의 스팀 아이콘이 비어있으면 절대 안된다.";
            }
            else if (i == 4)
            {
                // Final rule, added only when curNightNum is at least 5.
                cur_guideStr = cur_guideStr + "\n8. 6번방의 아이콘과 20번방의 아이콘들은 꼭 일치해야 한다.";
            }

        }
    }
}
