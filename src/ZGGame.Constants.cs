/*
 * Defines the shared ids, tuning numbers, label text and story content of ZGGame as public static
 * fields, all set by their initializers when the type is first used. None is const or readonly, so
 * any code can reassign them, and each change is seen by every ZGGame instance. Initializers in
 * one file run in textual order, so tables that name other fields, such as TechniqueUnlockInfos or
 * ZombieSelectionScrollWidth, depend on those fields staying declared above them. Most content
 * tables are flat UnityScript.Lang.Array values of boxed objects laid out in fixed-width records:
 * five entries per technique, two per research log, three per alpha tape, five per alpha note and
 * three per built-in note. Each zombie background record holds two texts, then a three-name and a
 * two-name list drawn only from AllFood and AllObjects. Several arrays hold 29 entries, the value
 * of NbStoryLevels, one per story level.
 */
using UnityEngine;

public partial class ZGGame : DTMonoBehaviour 
{
	/// <summary>
	/// Mode ids start at 1, and like every id group in this file none of them is 0. An int field
	/// left at its default of 0 therefore matches no defined mode, mood, section, target or note
	/// type.
	/// </summary>
	public static int Mode_SelectZombie = 1;
	public static int Mode_Play = 2;
	
	/// <summary>
	/// Mood_Unset is -1 rather than 0, which keeps the unset marker apart from both real moods and
	/// from an int field's default value.
	/// </summary>
	public static int Mood_Unset = -1;
	public static int Mood_Passive = 1;
	public static int Mood_Agressive = 2;

	/// <summary>
	/// Five loading mode ids, numbered 1 to 5 with no gaps. They are plain ints, so the only rule
	/// that comparisons against them need is that each value stays distinct.
	/// </summary>
	public static int LoadingMode_PostReactionIdle = 1;
	public static int LoadingMode_Reaction = 2;
	public static int LoadingMode_FirstZombie = 3;
	public static int LoadingMode_SelectionZombie = 4;
	public static int LoadingMode_NextZombie = 5;
	
	/// <summary>
	/// Section ids run from 1 to 30 with no gaps, and -1 marks no section. The research subsections
	/// (6 to 10) follow Section_Research and the data subsections (13 to 19) follow Section_Data,
	/// with Section_Objectives (12) between them. The numbers carry no parent link, so grouping a
	/// subsection under its folder cannot be done by arithmetic on these values.
	/// </summary>
	public static int Section_Unset = -1;
	public static int Section_Weapons = 1;
	public static int Section_Food = 2;
	public static int Section_Objects = 3;
	public static int Section_Options = 4;
	public static int Section_Research = 5;
	public static int Section_ResearchItems = 6;
	public static int Section_ResearchTechniques = 7;
	public static int Section_ResearchSpecimen = 8;
	public static int Section_ResearchTapes = 9;
	public static int Section_ResearchNotes = 10;
	public static int Section_Data = 11;
	public static int Section_Objectives = 12;
	public static int Section_DataSpecimen = 13;
	public static int Section_DataLogs = 14;
	public static int Section_DataTapes = 15;
	public static int Section_DataNotes = 16;
	public static int Section_DataAchievements = 17;
	public static int Section_DataStats = 18;
	public static int Section_DataCredits = 19;
	public static int Section_Recorder = 20;
	public static int Section_Reaction = 21;
	/// <summary>
	/// Ids 22 to 30 continue the same sequence after the folder and subfolder ids. A new section
	/// needs a value not taken by any entry from 1 to 30.
	/// </summary>
	public static int Section_ItemDetails = 22;
	public static int Section_HandsDown = 23;
	public static int Section_ResearchInProgress = 24;
	public static int Section_WeaponTargeting = 25;
	public static int Section_Note = 26;
	public static int Section_RecorderToRecorder = 27;
	public static int Section_ReadyToSelectZombie = 28;
	public static int Section_StoryDialog = 29;
	public static int Section_GoToMenu = 30;
	
	/// <summary>
	/// ResearchType_None is -1, and the four real types are numbered 1 to 4 in the order technique,
	/// specimen, tape, note.
	/// </summary>
	public static int ResearchType_None = -1;
	public static int ResearchType_Technique = 1;
	public static int ResearchType_Specimen = 2;
	public static int ResearchType_Tape = 3;
	public static int ResearchType_Note = 4;
	
	/// <summary>
	/// Technique ids 1 to 6 match the record numbers of the five-entry blocks in TechniqueInfos,
	/// where block n starts at entry 5n. For example, Technique_Mood = 4 gives entry 20,
	/// "Mood\nControl", and Technique_RewardModifier = 1 gives entry 5, "Improved\nRP Reward".
	/// Block 0, "Maximum\nRP", has no id of its own.
	/// </summary>
	public static int Technique_RewardModifier = 1;
	public static int Technique_ResearchRate = 2;
	public static int Technique_ResearchCost = 3;
	public static int Technique_Mood = 4;
	public static int Technique_Humanity = 5;
	public static int Technique_Hunger = 6;
	/// <summary>
	/// Technique_Max is 7, the number of blocks in TechniqueInfos (35 entries / 5). Used as an
	/// exclusive bound, it covers block indices 0 to 6, including the Maximum RP block at 0.
	/// </summary>
	public static int Technique_Max = 7;

	/// <summary>
	/// Body target ids. The six single parts are 1 to 6. Target_Legs (7) is a value separate from
	/// the single legs 5 and 6, and Target_Ground (8) is separate from every body part. A test
	/// meant to catch any leg hit must therefore name 5, 6 and 7.
	/// </summary>
	public static int Target_Head = 1;
	public static int Target_Torso = 2;
	public static int Target_LeftArm = 3;
	public static int Target_RightArm = 4;
	public static int Target_LeftLeg = 5;
	public static int Target_RightLeg = 6;
	public static int Target_Legs = 7;
	public static int Target_Ground = 8;
	
	/// <summary>
	/// Note kinds. Each record of AlphaNotesInfos ends with one of these three fields. Because that
	/// table reads them by name while it is being initialized, they must stay declared above it.
	/// </summary>
	public static int NoteType_AlphaNote = 1;
	public static int NoteType_Document = 2;
	public static int NoteType_Scribble = 3;
	
	/// <summary>
	/// The only recorder mode id defined here.
	/// </summary>
	public static int RecorderMode_Play = 1;
	
	/// <summary>
	/// Holds string.Empty, so comparing against this field behaves the same as comparing against
	/// "".
	/// </summary>
	public static string EmptyString = string.Empty;
	/// <summary>
	/// Suffix for percentage text: a value of 40 concatenated with this gives "40%".
	/// </summary>
	public static string PercentageLabel = "%";
	/// <summary>
	/// Opens a parenthesis that ClosingParen closes. ItemsLabel + 7 + ClosingParen gives "Items
	/// (7)".
	/// </summary>
	public static string ItemsLabel = "Items (";
	public static string ClosingParen = ")";
	/// <summary>
	/// Paired with ClosingParen in the same way: TechniquesLabel + 3 + ClosingParen gives
	/// "Techniques (3)".
	/// </summary>
	public static string TechniquesLabel = "Techniques (";
	/// <summary>
	/// Ends with a newline, so anything appended after it starts on a second line.
	/// </summary>
	public static string SpecimenLabel = "Specimen\n";
	/// <summary>
	/// Carries its own parentheses, unlike ItemsLabel and TechniquesLabel, which need ClosingParen.
	/// </summary>
	public static string CompletedLabel = "(Completed)";
	/// <summary>
	/// Starts with a space, so 250 + RPLabel reads "250 RP" without extra padding.
	/// </summary>
	public static string RPLabel = " RP";
	/// <summary>
	/// The tape and note labels come in three states: all found, got enough, and a plain header.
	/// Each splits across two lines at its newline. The plain TapesLabel and NotesLabel end with
	/// the newline, so a count or other text appended to them lands on the second line.
	/// </summary>
	public static string AllTapesFoundLabel = "Alpha Tapes\n(All Found)";
	public static string EnoughTapesLabel = "Alpha Tapes\n(Got Enough)";
	public static string TapesLabel = "Alpha Tapes\n";
	public static string AllNotesFoundLabel = "Alpha Notes\n(All Found)";
	public static string EnoughNotesLabel = "Alpha Notes\n(Got Enough)";
	public static string NotesLabel = "Alpha Notes\n";
			
	/// <summary>
	/// 24 weapon names, stored as boxed objects; an entry read from this array is an object and
	/// needs a cast to string. From Knife onward, the names appear in ItemUnlockInfos in this same
	/// order. The first three, Pistol, BeachBall and Stick, are not named in that table.
	/// </summary>
	public static UnityScript.Lang.Array AllWeapons = new UnityScript.Lang.Array(new object[] {
		"Pistol", 
		"BeachBall", 
		"Stick", 
		"Knife", 
		"BaseballBall",
		"Eggs",
		"NurfGun",
		"Rifle",
		"Axe",
		"Drill",
		"Crowbar",
		"WaterBalloon",
		"NailGun",
		"Shotgun",
		"BaseballBat",
		"SquirtGun",
		"Crossbow",
		"Pie",
		"Machete",
		"BoxingGloves",
		"MachineGun",
		"Grenade",
		"Taser",
		"Chainsaw"		
	});
	
	/// <summary>
	/// 18 food names. As with AllWeapons, the names from RatDead onward appear in ItemUnlockInfos
	/// in list order, and the first three, Apple, ChunkOfMeat and Kebab, are not named there. The
	/// Dead/Alive pairs for rat, bunny, puppy and kitten are separate strings, so any lookup by
	/// name must match the exact suffix.
	/// </summary>
	public static UnityScript.Lang.Array AllFood = new UnityScript.Lang.Array(new object[] {
		"Apple",
		"ChunkOfMeat",
		"Kebab",
		"RatDead",
		"Banana",
		"RatAlive",
		"Insect",
		"Carrot",
		"BunnyDead",
		"BunnyAlive",
		"Lollipop",
		"PuppyDead",
		"ChocolateBar",
		"PuppyAlive",
		"BucketOfGore",
		"KittenDead",
		"KittenAlive",
		"HumanLimb"
	});
	
	/// <summary>
	/// 21 object names. From RubberDuck onward, the names appear in ItemUnlockInfos in list order,
	/// apart from TaserObject, which that table does not name. Book and the pistol and stick
	/// objects before RubberDuck are not named there either. PistolLoaded, PistolUnloaded,
	/// StickObject and TaserObject share stems with AllWeapons names but are different strings, so
	/// a name lookup must search the right list.
	/// </summary>
	public static UnityScript.Lang.Array AllObjects = new UnityScript.Lang.Array(new object[] {
		"Book",
		"PistolLoaded",
		"PistolUnloaded",
		"StickObject",
		"RubberDuck",
		"Bone",
		"ToyPlane",
		"Barbie",
		"IPod",
		"Mic",
		"Fork",
		"Drum",
		"ElectricToothBrush",
		"Tamberine",
		"Radio",
		"TeddyBear",
		"HandheldFan",
		"Guitar",
		"CellPhone",
		"TaserObject",
		"FireCrackers"
	});
	
	/// <summary>
	/// 15 names, each an AllWeapons name followed by "Kill" or "Incapacitate". All ten listed
	/// weapons have a Kill entry. Only Axe, Shotgun, Machete, Grenade and Chainsaw also have an
	/// Incapacitate entry.
	/// </summary>
	public static UnityScript.Lang.Array AllKillTypes = new UnityScript.Lang.Array(new object[] {
		"PistolKill",
		"RifleKill",
		"AxeKill",
		"AxeIncapacitate",
		"DrillKill",
		"ShotgunKill",
		"ShotgunIncapacitate",
		"CrossbowKill",
		"MacheteKill",
		"MacheteIncapacitate",
		"MachineGunKill",
		"GrenadeKill",
		"GrenadeIncapacitate",
		"ChainsawKill",
		"ChainsawIncapacitate"
	});
	
	/// <summary>
	/// Five names ending in "JawBreak". The prefixes Stick, Crowbar, BaseballBat and BoxingGloves
	/// are AllWeapons names.
	/// </summary>
	public static UnityScript.Lang.Array AllJawBreakTypes = new UnityScript.Lang.Array(new object[] {
		"StickJawBreak",
		"CrowbarJawBreak",
		"BaseballBatJawBreak",
		"BoxingGlovesJawBreak",
		"FanJawBreak"
	});
	
	/// <summary>
	/// A single 2048-element float buffer, created once with every element 0. Because it is static,
	/// every ZGGame instance shares the same array, and whatever one writes is what the others
	/// read. The field is not readonly, so the reference itself can also be swapped for another
	/// array.
	/// </summary>
	public static float[] AudioBytes = new float[2048];
	
	// Background Story for Each Zombie Info
	public static UnityScript.Lang.Array ZombieBackgrounds = new UnityScript.Lang.Array(new object[] {
		
		new UnityScript.Lang.Array(new object[] {
		 "Found a firing range membership card on the specimen, seems like the weapon freak type.", 
		 "Some clues lead me to believe that [HE] was either a cop or a part time security agent.", 
		 new UnityScript.Lang.Array(new object[] {
		  "PistolUnloaded",
		  "PistolLoaded",
		  "StickObject"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "TaserObject",
		  "Radio"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "The specimen had a receipt from a veterinarian visit, [HE] seems to like animals", 
		 "Looking through the specimen's belonging, it's clear that [HE] was above all else a cat lover.", 
		 new UnityScript.Lang.Array(new object[] {
		  "RatAlive",
		  "BunnyAlive",
		  "PuppyAlive"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "KittenAlive",
		  "KittenDead"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "From the broken music player found on the specimen, [HE] was clearly a music lover.", 
		 "Found some flyers for [HIS] band in [HIS] back pocket, [HE] was definitly a band member.", 
		 new UnityScript.Lang.Array(new object[] {
		  "IPod",
		  "Radio",
		  "CellPhone"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Guitar",
		  "Mic"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "I found traces from all kinds of food on the specimen.  Maybe [HE] was a big eater?", 
		 "I found a business card, [HE] owned or was a partner in a restaurant.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Kebab",
		  "Banana",
		  "Apple"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "ChunkOfMeat",
		  "Carrot"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "The specimen really gives me the feeling that [HE] had a rather dark persona in [HIS] past life.", 
		 "I found a diary revealing that [HE] was into rituals and fascinated by death.", 
		 new UnityScript.Lang.Array(new object[] {
		  "RatAlive",
		  "HumanLimb",
		  "Book"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "RatDead",
		  "PuppyDead"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "I get the feeling that this specimen connects with common items from [HIS] home.", 
		 "I think that these more private items will provoke a deeper reaction from the specimen.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Book",
		  "Fork",
		  "Radio"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "CellPhone",
		  "ElectricToothBrush"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "From what I gathererd from the specimen, it seems like [HE] is sensitive to doll-like items.", 
		 "Deep down, this specimen is actually very childish, hence these items will connect strongly.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Barbie",
		  "RubberDuck",
		  "TeddyBear"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Lollipop",
		  "ToyPlane"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "I found some guitar picks in [HIS] pocket.  I think it will connect with music related items.", 
		 "After some more searching, I actually found a pack of matches from a jazz bar.  A jazz lover?", 
		 new UnityScript.Lang.Array(new object[] {
		  "Guitar",
		  "Radio",
		  "Drum"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Mic",
		  "Tamberine"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "There are traces of animal blood under [HIS] fingernails.  Meat related items might work well.", 
		 "The specimen had on [HIM] a paycheck stub from Meat Market, was [HE] a part-time butcher?", 
		 new UnityScript.Lang.Array(new object[] {
		  "ChunkOfMeat",
		  "Fork",
		  "HumanLimb"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Bone",
		  "BucketOfGore"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "The specimen seems to have quick reactions to lights and electronic devices.", 
		 "I believe that fire and sparks will connect deeply with this specimen based on his reactions so far.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Radio",
		  "IPod",
		  "ElectricToothBrush"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "FireCrackers",
		  "TaserObject"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "I think light food will give positive results with this specimen.", 
		 "Actually, to be more precise, I think sweet products will really connect with this specimen.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Apple",
		  "Banana",
		  "Carrot"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Lollipop",
		  "ChocolateBar"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "This specimen seems to react to sound, I could try noisy items.", 
		 "After more research I realize that short and intense sounds works even better.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Radio",
		  "IPod",
		  "Mic"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "RubberDuck",
		  "FireCrackers"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "The specimen seems to react to meat in a special way, very odd...", 
		 "Fascinating, I've come to conclude that bright colors like red and orange were the stimulants, not the meat itself.", 
		 new UnityScript.Lang.Array(new object[] {
		  "ChunkOfMeat",
		  "BucketOfGore",
		  "Kebab"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Apple",
		  "Carrot"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {
		 "Without trying to sound gross, [HE] seems to focus on long hard objects.", 
		 "I'm REALLY not trying here...but I think the harder the object, the stronger the reaction will be.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Banana",
		  "Kebab",
		  "Carrot"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "StickObject",
		  "Bone"
		 })
		}),
		
		new UnityScript.Lang.Array(new object[] {	
		 "From all the knick-knacks I found on this specimen, I must say [HE] seems pretty weird.", 
		 "It's clear now that [HE] was a freak before all this.", 
		 new UnityScript.Lang.Array(new object[] {
		  "Insect",
		  "Barbie",
		  "HandheldFan"
		 }), 
		 new UnityScript.Lang.Array(new object[] {
		  "Fork",
		  "RubberDuck"
		 })
		})
	});
	
	/// <summary>
	/// Seven five-entry records: a two-line display label, five costs, six level values, a key
	/// string and a description. The cost list is the same in every record: 100, 250, 500, 1000,
	/// 2000. Its length matches MaxTechniqueLevel, and the value list has one more entry, so levels
	/// 0 to 5 each have a value, starting at 1. For example, entry 12 is the Research Speed value
	/// list, where level 3 reads 4f. Some value lists mix boxed ints and floats, such as 1 and
	/// 2.5f, and unboxing a boxed int directly as float throws, so values must be converted rather
	/// than cast. The first record's description is the short "Maximum RP" text rather than a
	/// paragraph.
	/// </summary>
	public static UnityScript.Lang.Array TechniqueInfos = new UnityScript.Lang.Array(new object[] {
		"Maximum\nRP",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 2.5f, 5, 10, 25, 50}),
		"MaxRP",
		"Maximum RP",
		"Improved\nRP Reward",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 1.5f, 2, 2.5f, 3, 4}),
		"ImprovedRPReward",
		"The amount of RP I'm getting from my tests are clearly insufficient.  I know I can improve my methodology so I've filed a new \"Improved RP Reward\" technique in my research folder.",
		"Research\nSpeed",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1f, 1.5f, 2.4f, 4f, 7.5f, 30f}),
		"ResearchSpeed",
		"I've got to be more efficient with my research projects, I think I know how.  I've added the \"Research Speed\" technique to my research folder.\n\nNote: Right now, almost all the reactions I get are neutral and altering the brain state is going slow.  I should be able to speed up the process later on.\n\nI should definitly research my techniques to progress faster.",
		"Research\nCost",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 0.9f, 0.8f, 0.7f, 0.6f, 0.5f}),
		"ResearchCost",
		"I need to reduce my research cost and I think I can optimize my lab to help me do just that.  I've added the \"Research Cost\" technique to my research folder.",
		"Mood\nControl",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 5, 10, 20, 30, 40}),
		"MoodControl",
		"I've got to research the specimen's mood and how to alter it better.  I've filed the \"Mood Control\" technique in my research folder.",
		"Humanity\nControl",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 5, 10, 20, 30, 40}),
		"HumanityControl",
		"I need to research ways to improve the alterations to the specimen's humanity.  I've added the \"Humanity Control\" technique to my research folder.",
		"Hunger\nControl",
		new UnityScript.Lang.Array(new object[] {100, 250, 500, 1000, 2000}),
		new UnityScript.Lang.Array(new object[] {1, 5, 10, 20, 30, 40}),
		"HungerControl",
		"I think I can do research to improve the effects of nurishment and starvation on the specimen.  I've added the \"Hunger Control\" technique to my research folder."
	});
		
	// Ids of zombies
	public static int NbStoryLevels = 29;
	/// <summary>
	/// Equals the length of ZombieOrder, whose values run from 0 to 11.
	/// </summary>
	public static int NbZombies = 12;

	/// <summary>
	/// A permutation of 0 to 11, with each value appearing exactly once. It starts at 11, then
	/// alternates between 0 to 4 and 5 to 9 (0, 5, 1, 6, ... 4, 9) and ends with 10. Position 2
	/// holds 5, and position 11 holds 10.
	/// </summary>
	public static UnityScript.Lang.Array ZombieOrder = new UnityScript.Lang.Array(new object[] {11, 0, 5, 1, 6, 2, 7, 3, 8, 4, 9, 10});
	
	/// <summary>
	/// An int cap of 100. Arithmetic with it stays in integer math unless the other operand is a
	/// float.
	/// </summary>
	public static int MaxPoints = 100;
	
	/// <summary>
	/// Written with float literals so the division is done in floating point, giving about
	/// 0.0166667. With int literals, 1/60 would be 0. Sixty steps of this amount add up to 1.
	/// </summary>
	public static float ResearchRate = 1.0f/60.0f;
	
	/// <summary>
	/// Matches the five costs in each TechniqueInfos record, and one fewer than its six level
	/// values, so level 5 is the last with a value and has no further cost.
	/// </summary>
	public static int MaxTechniqueLevel = 5;
	/// <summary>
	/// Two separate ints. Read as an index into the 29-entry per-level arrays,
	/// ItemResearchStoryLevel 4 would land on the fifth entry, where ActionGoals holds 4,
	/// ReactionGoals holds 3 and ResearchLogInfos holds "Research\nTechniques".
	/// </summary>
	public static int MaxItemResearchLevel = 3;
	public static int ItemResearchStoryLevel = 4;
	
	/// <summary>
	/// Both bonuses are floats, so arithmetic with them stays in floating point. The preferred
	/// value is twice the appropriate one (4 against 2).
	/// </summary>
	public static float AppropriateItemBonus = 2;
	public static float PreferredItemBonus = 4;

	/// <summary>
	/// Six achievements per page. If page counts are rounded up from this, 14 achievements fill 3
	/// pages: 6 + 6 + 2.
	/// </summary>
	public static int NbAchievementsPerPage = 6;
	
	/// <summary>
	/// A single scene-level Y coordinate, kept separate from the panel positions below.
	/// </summary>
	public static float SceneMenuPosY = -1253.524f;
	
	/// <summary>
	/// Menu and list Y positions. HiddenListPosY sits 100 units below ListPosY (-160 against -60).
	/// BackButtonPosYOffset is named as an offset, not an absolute position, so it only gives a
	/// place once added to another coordinate.
	/// </summary>
	public static float MenuPosY = -75;
	public static float ListPosY = -60;
	public static float BackButtonPosYOffset = -28;
	public static float HiddenListPosY = -160;
	
	/// <summary>
	/// The research panel moves 65 units between its shown (-65) and hidden (-130) Y.
	/// </summary>
	public static float ResearchPanelPosY = -65;
	public static float HiddenResearchPanelPosY = -130;
	
	/// <summary>
	/// A short 20-unit move between shown (-90) and hidden (-110).
	/// </summary>
	public static float GoToStorageRoomPosY = -90;
	public static float GoToStorageRoomHiddenPosY = -110;
	
	/// <summary>
	/// The note pad has the largest travel of the panel pairs: 188 units from -12 down to -200.
	/// </summary>
	public static float NotePadPosY = -12;
	public static float NotePadHiddenPosY = -200;
	
	/// <summary>
	/// The recorder has three Y positions rather than two. Its "down" position, -125, lies between
	/// shown (-40) and hidden (-200), so it stays partly in view.
	/// </summary>
	public static float RecorderPosY = -40;
	public static float RecorderHiddenPosY = -200;
	public static float RecorderDownPosY = -125;
	
	/// <summary>
	/// Three floats for update messages: a height, a per-second alpha rate and a delay in seconds.
	/// At a rate of 0.3, going from alpha 1 to 0 would take about 3.3 seconds if the rate is
	/// applied per second.
	/// </summary>
	public static float UpdateMessageHeight = 6;
	public static float UpdateMessageAlphaRate = 0.3f;
	public static float UpdateMessageDelay = 0.5f;
	
	/// <summary>
	/// X, Y and Z coordinates for placing a zombie. Together they form the point (-8, -18, 750).
	/// </summary>
	public static float ZombiePosX = -8;
	public static float ZombiePosY = -18;
	public static float ZombiePosZ = 750;
	
	/// <summary>
	/// A scale factor of 1.25. A 40-unit icon scaled by it measures 50.
	/// </summary>
	public static float IconScale = 1.25f;
	
	/// <summary>
	/// Widths of the selection room layers. SelectionRoomZombies1Width and
	/// SelectionRoomZombies2Width are both larger than the background and foreground widths.
	/// </summary>
	public static float SelectionRoomBGWidth = 294.44485f;
	public static float SelectionRoomFGWidth = 291.63766f;
	/// <summary>
	/// Copies the value of SelectionRoomFGWidth once, during initialization. Because the fields are
	/// plain statics, a later change to SelectionRoomFGWidth does not change this one. The copy
	/// also relies on SelectionRoomFGWidth being declared just above it.
	/// </summary>
	public static float ZombieSelectionScrollWidth = SelectionRoomFGWidth;
	public static float SelectionRoomZombies1Width = 685.1909f;
	public static float SelectionRoomZombies2Width = 538.5757f;
	
	/// <summary>
	/// Colors packed as 0xRRGGBB ints with no alpha byte. Each channel is extracted with (c
	/// &gt;&gt; 16) &amp; 0xff, (c &gt;&gt; 8) &amp; 0xff and c &amp; 0xff. ColorVeryBad 0xff8888
	/// gives 255, 136, 136, or about (1, 0.533, 0.533) on Unity's 0 to 1 scale. The scale runs from
	/// a strong red tint through a light red tint to white and then into green. The bad and good
	/// colors are mirror images, with 0x88 and 0xcc swapped between the red and green channels.
	/// </summary>
	public static int ColorVeryBad = 0xff8888;
	public static int ColorBad = 0xffcccc;
	public static int ColorNeutral = 0xffffff;
	public static int ColorGood = 0xccffcc;
	public static int ColorVeryGood = 0x88ff88;

	/// <summary>
	/// 29 per-level ints. The values climb from 0 to 25 by index 18, fall to 12 around indices 23
	/// and 24, then climb back to 25 at index 28. For example, index 11 is 15 and index 21 is 15.
	/// </summary>
	public static UnityScript.Lang.Array ActionGoals = new UnityScript.Lang.Array(new object[] {0,0, 2, 4, 4,6,6, 8, 8, 10, 12, 15,15,15, 18, 18, 20, 20, 25,
					  20,20,15,15,12,12,15,18,20,25});
	
	/// <summary>
	/// 29 per-level ints. The values peak at 15 on indices 17 and 18, then fall by one or two per
	/// level to 4 at index 28. Index 10 holds 6.
	/// </summary>
	public static UnityScript.Lang.Array ReactionGoals = new UnityScript.Lang.Array(new object[] {0,0, 2, 3,3,3,3, 4, 5, 5, 6, 8,10,11, 12, 13, 14, 15, 15,
						14,13,11,10,9,8,7,6,5,4});
	
	/// <summary>
	/// 29 per-level ints whose total is 27, the number of three-entry records in AlphaTapesInfos
	/// and the length of AlphaTapeUnlockOrder. The first six entries and the last three are 0. The
	/// running total reaches 6 by index 10.
	/// </summary>
	public static UnityScript.Lang.Array TapeGoals = new UnityScript.Lang.Array(new object[] {0,0, 0, 0, 0, 0, 1, 1, 1,2,1,2,1,2,1,1,2,2,2,
					1,2,1,1,1,1,1,0,0,0});
	
	/// <summary>
	/// 29 per-level ints whose total is 28, the number of five-entry records in AlphaNotesInfos.
	/// The first six entries and the last two are 0, and no level holds more than 2.
	/// </summary>
	public static UnityScript.Lang.Array NoteGoals = new UnityScript.Lang.Array(new object[] {0,0, 0, 0, 0, 0, 1, 1,2,2,2,1,1,2,2,1,1,2,1,
					  1,1,2,1,1,1,1,1, 0, 0});
	
	/// <summary>
	/// 29 slots, one per story level. Slots 0 to 5, 21 to 24 and 26 to 28 are null, and treating a
	/// null slot as an array would throw. Each non-null slot is a variable-length list of item
	/// names with the message text last. For example, slot 17 is {"MachineGun", "BucketOfGore",
	/// text}: two names followed by the message. Every name here appears exactly as written in
	/// AllWeapons, AllFood or AllObjects.
	/// </summary>
	public static UnityScript.Lang.Array ItemUnlockInfos = new UnityScript.Lang.Array(new object[] {
		null, 
		null, 
		null, 
		null, 
		null, 
		null, 
		new UnityScript.Lang.Array(new object[] {
 			"Knife",
			"RatDead",
			"RubberDuck",
			"I can't do proper research with only a few items.  I'll need to rely on Wood's men and also research the entire complex by myself to find different items.  I already have some ideas, I've added them in my Research folder."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"BaseballBall",
			"Eggs",
			"Banana",
			"Bone",
			"I've thought about a few items I would like to acquire."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"NurfGun", 
			"RatAlive", 
			"ToyPlane", 
			"Barbie",
			"Talking to the group, I've come up with some more things I'd like to try with the specimens."
		}),
		new UnityScript.Lang.Array(new object[] {
 			"Rifle",
			"Insect",
			"IPod",
			"I need to extend my research options, I think these items will greatly help me."
		}),
		new UnityScript.Lang.Array(new object[] {
 			"Axe",
			"Drill",
			"Carrot",
			"Mic",
			"I'm not in the mood for any research but here are some items I could try to acquire."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"Crowbar",
			"WaterBalloon",
			"BunnyDead",
			"Fork",
			"I do need to continue my research and I think these few items will help me get more results."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"NailGun",
			"BunnyAlive",
			"Drum",
			"ElectricToothBrush",
			"Variety is really important in my field of research, these new items will expand my options."
		}),		
		
		new UnityScript.Lang.Array(new object[] {
 			"Shotgun",
			"BaseballBat",
 			"Lollipop",
			"Tamberine",
			"I've thought about it and this set of item would be a great addition to my research."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"SquirtGun",
			"PuppyDead",
			"Radio",
			"TeddyBear",
			"It's fascinating how the specimen reacts differently to all the items, I've thought about acquiring these new items."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"Crossbow", 
			"Pie",
			"ChocolateBar", 
			"HandheldFan",
			"More items...I need more items.  I'll try to get these ones, even without the support from the men."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"Machete",
			"BoxingGloves",
			"PuppyAlive",
			"Guitar",
			"The more items I get, the more I want.  There's just so many possibilties, so many reactions to discover."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"MachineGun",
			"BucketOfGore",
			"I can only keep pushing my research further.  Having these extra items would help."
		}),
		new UnityScript.Lang.Array(new object[] {
 			"Grenade",
			"KittenDead",
			"CellPhone",
			"I still have some ideas about what items I should get for my research.  They'd help!"
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"Taser",
			"KittenAlive",
			"I feel that my time is running out with these goons, I've thought of these items but I may need to get them myself if I lose their support."
		}),
		
		new UnityScript.Lang.Array(new object[] {
 			"Chainsaw",
			"FireCrackers",
			"The situation is not getting any better.  I think these items might be the last ones I'll try to get.  If I can't finish my research with all these possible items, I never will."
		}),
		null, 
		null, 
		null, 
		null,
		new UnityScript.Lang.Array(new object[] {
 			"HumanLimb",
			"I didn't want to come to this but they gave me no choice...and now I have access to a very special treat for my specimens."
		}),

		null,
		null,
		null
	});
	
	/// <summary>
	/// 29 ints, one per story level, holding -1 everywhere except slots 5 to 10. Those slots name
	/// Technique ids 2, 4, 1, 3, 5 and 6, so each id from 1 to 6 appears once. Block 0 of
	/// TechniqueInfos, Maximum RP, is not named here. The Technique_ fields are read while this
	/// array is initialized, which works only because they are declared earlier in this file; if
	/// declared later, they would still read 0.
	/// </summary>
	public static UnityScript.Lang.Array TechniqueUnlockInfos = new UnityScript.Lang.Array(new object[] {
		-1,
		-1,
		-1,
		-1,
		-1,
		Technique_ResearchRate,
		Technique_Mood,
		Technique_RewardModifier,
		Technique_ResearchCost,
		Technique_Humanity,
		Technique_Hunger,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1,
		-1
	});
		
	/// <summary>
	/// Two int values, 100 and 500, in ascending order.
	/// </summary>
	public static UnityScript.Lang.Array SpecimenResearchInfos = new UnityScript.Lang.Array(new object[] {
		100,
		500
	});
	
	/// <summary>
	/// 29 title and body pairs, 58 entries in total, with record i at entries 2i and 2i + 1. For
	/// example, record 10 is at entries 20 and 21, "The Worst\nHappened". Every title holds a
	/// single newline that splits it across two lines. Dialogue in the bodies uses "Speaker: "
	/// prefixes separated by newlines.
	/// </summary>
	public static UnityScript.Lang.Array ResearchLogInfos = new UnityScript.Lang.Array(new object[] {
		"The\nArrival",
		"My name is Dr. Allen C. Tyler.  This is my first research log.  I'm part of a surviving group and unfortunately, the only scientist.  It's been 4 days since what I can only colloquially refer to as a zombie apocalypse.  We were smart enough to leave the city and lucky enough to find this underground scientific complex in the middle of nowhere.  I suppose I better get to work right away. Whatever they were doing here, they captured hundreds of zombies and locked them up in a huge storage room.  I need to bring a specimen in here so I can start my research.",
		"My First\nSpecimen",
		"Day 1. I've brought my first specimen from the storage room to the lab.  I'm only gonna take the anatomically intact ones, that'll give me more latitude in my tests.  The specimen's default state of mind seems to be of mild aggressiveness and a general lack of intellect, I wonder if I can alter this condition with physical and social interactions.",
		"Organizing\nMy Data",
		"Day 2. The working conditions here are far from decent.  This lab is in a terrible state...but if I can stay organized, I think I'll manage.  Therefore, I will archive all of my findings.  That will allow me to consult them easily whenever I need to.",
		"Basic\nResearch",
		"Day 3.  In order to fully understand these creatures, I will have to explore the full spectrum of their emotional responses.  I believe that their mental state is key to finding a solution.  I don't believe in a cure, controlling them is what I'm after.  I must also be careful with my own mental state...one of the others asked me if I ever sleep, it made me realize I haven't slept much since we got here, there's just too much work to do...",
		"Research\nTechniques",
		"Day 4. The rest of the group are mostly military men led by Captain Wood.  I'm grateful to him for keeping me alive this far...but he clearly does not understand what I'm doing here...my research is  going slow without his support.  I'll need to improve my methodologies and get better at altering the specimen's state of mind to achieve quicker results.",
		"Finding\nAlpha Team",
		"Day 5. This complex was crawling with zombies when we found it, the labs have been ransacked, the equipement destroyed and the documents burned.  Captain Wood clearing the place with machine guns and grenades didn't exactly help much either.  I need to find some information on what they were doing here.  Clearly, since they were storing zombies, they were studying them as well.  There must be remaining pieces of research data that have not been completely lost.  For future reference, I will call the previous team \"Alpha Team\".",
		"Acquiring\nNew Items",
		"Day 6. I've got a pretty limited set of items to experiment with...I talked to Captain Wood and he reluctantly agreed to have his men keep an eye out for certain items when they're going out for patrols and...\nQuinn: Hey Tyler!\nAllen: Yes, private Quinn?\nQuinn: What you're doing is bullshit man! Wood's orders are bullshit! This whole mess is bullshit.  Why are we risking our lives getting something for you anyway?\nAllen: We need to understand these creatures, variety is important in any psychological profiling exp....\nQuinn: Hey! Like I said man...it's bullshit...don't screw with us Tyler.\nAllen: That was private Quinn, I can't expect him to understand my goals, I do understand his though.  Intimidation is a common reaction to cope with fear.",
		"Fixed\nRadio",
		"Day 7. Private Nagato was able to fix and modify a small radio to listen in on some military frequencies.  The reception is weak but it's better than nothing.  All major cities in our reach are in a full out war against the zombies.  By my count, if my uninformed calculations are correct, they simply don't have enough bullets to kill them all.",
		"First Week\nStuck Here",
		"Day 8. We've been here for a week already.  The moral is low and listening to that damn radio makes it even worse.  I don't think the military will last more than a couple days against such an unconventional enemy.  They're expecting zombies to drop dead as if they were fighting germans or vietnamese people...although, some of them ARE probably german or vietnamese...they're already dead...and not inclined to drop so easily.  Nationality has never been so irrelevant.",
		"Alpha Team\nCure?",
		"Day 9. The tapes and notes from the Alpha team are not very helpful so far...it seems like they were working on a cure but without their actual data or equipement, I can't do anything...and why would they waste time on any psychological test when they had everything necessary to work directly with the genetic material?",
		"The Worst\nHappened",
		"Day...10...shit...uuh....the worst has happenned.  Evans City was nuked an hour ago in a failed attempt to contain the situation.  We were able, for the first...and last time, to catch a military communication from there, which I recorded.\nComm: Detonation confirmed...\nGeneral: What's the status on the undead activity?\nComm: Radiations are still too high sir.  Status ETA...10 seconds.\nGeneral: Let's pray to whoever is still up there that we did the right thing...\nComm: NO! ...sir...we see a lot of undead movement...shit...it didn't work....IT DIDN'T WORK!\nGeneral: Then we failed son... To all military personnel, this is General Sherman, we're transfering all our communications to secure channels, complete your current orders and report directly to your superiors.  Follow the chain of command and we will prevail.  Godspeed.  Sherman out.\nAllen: Too little, too late...I don't know if that makes my research completely vain...but I can only do one thing, continue...Evans City was my home...",
		"Total\nDestruction",
		"Day 11. More nukes have been detonated...the world has gone mad.  And here we are, a small group of survivors, still deluding ourselves that we can make a difference.  That we can make it right.  So many lives lost already...so soon...so quick...",
		"Nagato's\nWay Out",
		"Day 13. Private Nagato killed himself this morning.  Another victim...he left a note.  He was the most decent man of the group...I don't blame him for wanting a way out.",
		"Alpha Team\nOutbreak",
		"Day 15. I found more tapes and notes from the Alpha team.  It's now clear to me that what they had here was a well organized and well funded project.  The dates on the tapes also show that they were working on the virus before the epidemic hit us in Evans City, is it possible that the outbreak started earlier elsewhere?  Could media blackouts isolate us that much from a devastating event such as the dead coming back to life?  With the internet...that's hard to believe...",
		"Dealing With\nEmotions",
		"Day 19. I'm still very troubled by all this destruction and death...yet I think that by understanding my emotions, I'll be able to put them aside, compartmentalize them, dissociate myself from them and allow myself to focus on my work.  I still believe I can find how to control their behaviour, I can't stop now anyway...there's simply too much at stake.",
		"Losing\nCooperation",
		"Day 26. I'm losing the cooperation of the men, they don't trust me.  They don't believe I can find anything useful and frankly, I don't blame them...this may become a serious problem in the future.  If only I had proper equipement.  I can show them results...but will that satisfy them?",
		"Who's More\nHuman?",
		"Day 34. Sometimes I look at Captain Wood and his men...I witness their, one could say tribal, rituals, their primitive chest-pounding-like behaviour, screaming, fighting, drinking, barfing...their chain of command, reminiscing of wolf packs...and I do wonder...who's more human...my specimens are simple, without ego or pride, why can't we be?",
		"Alpha Team\nTheir Virus?",
		"Day 45. I'm still finding tapes and notes from the Alpha team...were they actually working on a virus prototype? They mentionned Project Flatline...did they start the outbreak? I'm not sure I should tell Wood about this.  His distrust in my scientific endeavor could easily turn into a violent confrontation if he misconstrues this new information.",
		"Stupidity\nThat Kills",
		"Day 53. Unbelievable...some dumb private thought it'd be a smart idea to do weapon training on the specimens in the storage room...but the idiot went IN the storage room, got bittten, let a dozen zombies out...thank god others were passing by and were able to shoot them down and close the gates...geezus...that stupidity will get us all killed.  Of course they had to kill the private...somehow, I feel like this will turn against me...",
		"Serious\nArgument",
		"Day 62. I had a serious argument with Private Quinn today...he...beat me up...when someone cannot use his rational mind to be right, I guess he must rely on brute strength.  I talked to Captain Wood about it, he just told me to suck it up and to stick to my goddamn research.  He's giving me a week to show him results or he's shutting me down...they don't care anymore...reduced to scared animals, they struggle to find a meaning to all of this...and find none...",
		"Death\nThreat",
		"Day 64. I got a death threat today, a note in my lab.  Although the note is anonymous, I do wonder if Private Quinn has the intellect to realize how unsubtle he is.  Did Captain Wood talk to him? Maybe Wood still cares after all....that seems unlikely...",
		"Alpha Team\nConfirmation",
		"Day 82. The new alpha team material I found only confirms my fears...how could they be so STUPID? ...they did start this outbreak...and now I really can't show this to Wood...he's gonna flip, he's gonna shut me down.  Damn...how could they do that?",
		"Showing\nResults",
		"Wood: It's time to show me results.\nAllen: Captain Wood, I'm not ready to show you anything decisive, the mind is an extremely complex mechanism, I still need time to put all my data together...\nWood: Are you telling me that after 3 months, you still have nothing?! Have you been jerkin off in this lab all this time while our men are going out there...risking our lives to keep us safe?!?\nAllen: No...I...can show you some progress with this specimen right here...",
		"Leaving Is\nSuicide",
		"Day 91. Captain Wood wants to leave this place.  He's insane...it's clear by now that every major city is crawling with those things...we've got all we need to survive here...and I need to continue my research.  Leaving is not an option...it's suicide...",
		"The\nUltimatum",
		"Wood: You lied to me Tyler...\nAllen: Captain, now is not a good time...\nWood: I found your findings about alpha team...\nAllen: I can't explain their motives but I'm trying hard to find a solution here...\nWood: You scientist freaks....too smart for your own goddamn good...\nAllen: No! Captain...\nAllen: YOU BASTARD!!! Why?!\nWood: THIS is what you do to these pussbags...you don't play with them, you don't teach them tricks, you shoot them in the head!  Watch yourself Tyler, because I'm shutting this whole monkey farm down!  We're leaving!\nAllen: You can't do this...\nWood: No? Just watch me...we're in hell because of people like you Tyler...we're done.\nAllen: No...I can't...I can't let this happen...",
		"Wood Was\nA Fool",
		"Day 112. Wood was a fool... After finding what I believe are the last alpha tapes, I can only conclude that this weaponized virus was designed by the military for biological warfare...something like that...",
		"Research\nGone Stale",
		"Day...121, I think...no...123.  My research has gone completely stale...I'm just wasting time here...I may find some occasional new reactions but...what result can I derive from this...none...",
		"Losing\nCount",
		"Day...I don't know...same old research...I'm going crazy all by myself...I wonder what my dumb brother's up to...if he's still alive that is...which he probably isn't...shit...hope he wasn't in Evans City...",
		"Hopeless\nResearch",
		"I don't see any point in these research logs anymore...I'm just rambling...I'll continue playing with my little friends here....and get the hell out of here as soon as I get a chance...this was Dr. Allen Creasman Tyler.  End of research logs."
	});
	
	/// <summary>
	/// 27 records of three entries each, 81 in total: a two-line title, an int and a transcript.
	/// Record i starts at entry 3i. The int is 50 + 10i for records 0 to 25, and the last record
	/// repeats 300. For example, record 10 is at entries 30 to 32: "Psycho Test\nCompleted", then
	/// 150.
	/// </summary>
	public static UnityScript.Lang.Array AlphaTapesInfos = new UnityScript.Lang.Array(new object[] {
		"Project\nFlatline",
		50,
		"Lori: This is Lori Benedict, lead scientist on project flatline.  I've been assigned here to find and correct the flaws in the S14 virus strain prototype.  I need to prevent some serious undesired side effects and find a cure if the virus itself cannot be modified.  The samples will be here in a few days.  This is my most important assignment, a career maker.  For archiving purposes, I will record individual tapes and date them accordingly.",
		"Military\nTeam",
		60,
		"Lori: The military team has just arrived, it's led by Captain Jerome Walker.  I've heard reports from his previous missions, he's just another over-decorated jarhead.  Uuh...Note: Replace the last comment by the following before final archiving.  He'll be a good asset to the project.  The rest of the staff was already here when I arrived.  In total, we're about 200 people in the complex.",
		"Private\nLogs",
		70,
		"Lori: I requested that one of the privates participate in the logging process to document the military aspect of the research.  It's unusual but so is this project.  Captain Walker will send one of his men to my office.",
		"Pvt. Johnson\nLog 1",
		80,
		"Peter: do I start this thing like this? oh...it's working, should I start over?\nLori: no...it's fine, go ahead.\nPeter: ok...well...this is Private Peter Johnson...and this is...ackward...hmph...I've been assigned here as security.  My direct superior is Captain Jerome Walker, who ordered me to do this record, log...thing.  I haven't seen them things yet.  Is that enough Doctor?\nLori: yeah yeah...let's do this again some other time.",
		"Sample\nArrival",
		90,
		"Lori: The samples arrived this morning.  I familiarized myself with the genetic structure and I must say, it incorporates some very unconventional ideas.  I didn't think it was possible to interact with the brain at such a deep level.",
		"First\nSpecimen",
		100,
		"Lori: We got our first infected specimen this afternoon.  After I picked my jaw up from the floor, I started some basic cognitive tests.  No clear results yet.  I've lost my apetite for at least a few days.",
		"Specimen\nConditioning",
		110,
		"Lori: We've got more infected in the storage room now.  I don't even wanna know how or where Walker gets them.  My tests indicate that their aggressiveness can be brought down significantly by constant positive reinforcement.  On the other hand, agression has a direct causation to the specimen's aggressiveness.  It shows that they're still able to be conditionned, to a certain point.",
		"The Virus\nDiet",
		120,
		"Lori: I still don't understand how the virus can do a 180 degrees like that once the host's life functions cease.  It's almost comparable to a failed diet for the virus.  The virus first clings to very specific types of synapses in the brain and instead of starving when the brain functions stop, it rather clings to every synapse it can find and manages to keep the brain active.  I've never seen anything like it.",
		"Pvt. Johnson\nLog 2",
		130,
		"Peter: Hi, this is Private Peter Johnson, this is my second...\nLori: Mr. Johnson, you don't need to present yourself or count your logs, I archive the logs every time with all the required information.\nPeter: Sorry Doctor...and call me Pete.\nLori: Mr. Johnson is fine, proceed.\nPeter: ...sorry...hmmm...I've been guarding the storage room for a few days now.  They...totally give me the creeps.  I stare at them and they stare back...they're trying to grab me.  Good thing they're behind bars. Nothing else to report so far.",
		"Full\nCommitment",
		140,
		"Lori: Captain Walker wanted to know if I'd need Private Johnson for much longer.  He clearly failed to understand that this assignment would last for the full duration of the project.  He wasn't happy about that but I'm in charge, not him.",
		"Psycho Test\nCompleted",
		150,
		"Lori: There's not much more I can obtain from psychological tests, I'll therefore start working on the actual genetic material.  The solution may lie in the protein coat surrounding the virus.",
		"Security\nProtocols",
		160,
		"Lori: Ugh...I've had a meeting with the entire team about security protocols.  They don't seem to grasp the extreme dangers of this virus.  I've seen one of the guards harassing one of the specimen.  Unacceptable.  The virus is only active in the brain but still travels through the blood.  A single scratch can transfer the virus and start a mutated replication process that will in fact, kill the new host.  Haven't they read the research papers?",
		"Pvt. Johnson\nLog 3",
		170,
		"Peter: I've been a bit under the weather these last few days.  I think I miss the sun.  I wasn't trained to be a lab worm.  No offence Doctor.\nLori: Don't talk to me during your logs Mr. Johnson...\nPeter: Ok...geez...well, since the great Dr. Lori Benedict got mad at us the other day, I can't have fun with the zombies anymore so the guarding job is pretty damn boring.  Sure beats getting killed in Afghanistan though...Peter out.",
		"Genetic\nWonder",
		180,
		"Lori: The S14 virus truly is a genetic wonder.  It's benign to the host and the synapse selection process is amazingly complex.  It'll focus on patterns of aggressive behavior and reduce the host's tedencies toward violence.  It may be the next big thing for behaviour control once it's stable and regulated.  That's why Project Flatline must be a success.  It'll really give viruses a good name.",
		"No Success\nYet",
		190,
		"Lori: I've still had no success in modifying the genetic material of the virus without making it unstable or losing the benefits of its behaviour.  I really want to make the virus work...a cure wouldn't help us commercialize a new product, so I see little point in that venue.",
		"Pvt. Johnson\nLog 4",
		200,
		"Peter: I've been told I still have to do the logging eventhough Dr. Benedict isn't around.  Well...the security rounds are just as boring as before...my hand hurts like a bitch though, I gotta stop scratching that wound, it was just a tiny scratch...and now it's a mess haha...goddamn zombies....one of em tried to grab my arm when I was screwing with em a couple weeks ago....I knocked him cold on his ass with the stock of my M16.  But hey...I haven't touched em since the Doctor told us not to....anyway...that's it for now.",
		"Phase 1\nThe Cure",
		210,
		"Lori: I just got back from the head office.  They're pressuring me to work on a cure...I tried to explain how a cure does nothing for a new marketable product...but they wouldn't listen.  They call it Phase 1...surely they understand that without a modified strain, we can't use the virus.  Anyway, I gotta focus my work on that cure now.  Hopefully, I'll be a part of Phase 2.",
		"To Make\nA Cure",
		220,
		"Lori: To develop a viable cure, I need to account for the mutations that occur when the virus is transfered to a new host.  I also need to have a switch mechanism at the molecular level to prevent the virus's behaviour change once the host is deceased.",
		"Designed\nFlaws?",
		230,
		"Lori: I've been going through S14's genetic structure over and over again...the flaws I'm supposed to correct...or cure...look more like design features to me...Was I duped into working on a cure for a weaponized virus or what? shit...Note: Remove last comment before final archiving.",
		"Infection\nAlert",
		240,
		"Lori: I've just reviewed the past logs and Peter's last log is alarming.  An untreated wound from an infected specimen could lead to an epidemic within the complex...\nWalker: Doctor, you sent for me? What's the critical situation?!\nLori: Captain, Peter is infected!  You MUST find him, now!\nWalker: What are you talking about?\nLori: Don't waste time! Find him RIGHT NOW!!!\nWalker: Carlos! you're with me!\nLori: Let's hope for the best...",
		"Peter\nNot Found",
		250,
		"Lori: Peter is still unaccounted for...if he dies, he could infect a lot more people.  This could turn into a nightmare...shit...and I'm obsessed with the S14 genetic design...it's evil...I can't believe we'd come to handle such a devastating genetic device.",
		"Zombie\nLog?",
		260,
		"Zombie: UUggghhh....aaaagghhh....uuuuUHhh....\nLori: Pe...Peter? Peter are you...ok? \nZombie: AaaAAAgghh....UUUUURRRGGHH....aaahahh\nLori: shit...Guard! Come here!!!  We've got an infected loose!\nGuard: What the...\nLori: Shoot him!\nGuard: Yes ma'am!\nLori: Stay away, don't touch him!!!  Get Walker, now!\nLori: Did he...try to...record a log?",
		"Wounded And\nMissing",
		270,
		"Lori: We have many wounded and missing people.  Peter was hiding or collapsed from the mutated virus in the north wing.  When he died, he got back up and started attacking people.  If we don't account for everyone, we could be facing an outbreak in the complex...or even worse, outside the complex.  My research is on hold until the crisis is resolved.",
		"Research\nIn Crisis",
		280,
		"Lori: Walker is coming, I'm gonna record this conversation.\nLori: Captain...\nWalker: What do you want Doctor?  We've got our hands full here...\nLori: What's my real goal here?\nWalker: Work on the cure...this is your assignement.\nLori: But the virus is too dangerous in its current state, it has to be modified.\nWalker: That's not my problem Doctor! You've got your orders and I've got mine.\nLori: But think of what happens if the virus gets out....don't you have a conscience!?\nWalker: My conscience is clear Doc, do your job or they'll find someone who can!  I've got bigger problems than your little moral crisis.\nLori: ...get out of my office....GET OUT!!!",
		"Stuck In\nSouth Wing",
		290,
		"Lori: We're stuck in the south wing as the outbreak rages in the rest of the complex...I fear that some specimens or infected people will leave the complex...damn them all...I can't continue my research...I just can't...",
		"Destruction\nRequired",
		300,
		"Lori: I've decided to destroy all my research, without a cure we don't have the option to use this virus...that's how it has to be.",
		"The S14\nWeapon",
		300,
		"Lori: I...I've just destroyed all the equipements...burned all the documents...goddamn fools, they're not gonna use me...I'm no monster...\nWalker: What the...What have you done!!?\nLori: The right thing...it's my project and I'm ending it.  Get back to the fight Captain, kill them all before the virus spreads out...it's an order!\nWalker: ...stupid bitch...get your head out of your ass....this is a military operation, it always was...you think you're in charge here? I AM!\nLori: Bullshit!  \nWalker: You don't get it...S14 is a weapon, not some hippie drug...and I've already got my orders...\nLori: NO!!!\nWalker: Seal and secure the south doors!  Team C to the lobby!  Carlos watch out! No! ...shit...Go go go!  Kill em all!  Contain them!!! Team A circle around... "
	});

	/// <summary>
	/// A permutation of record numbers 0 to 26 for AlphaTapesInfos, so walking it in order reaches
	/// every tape exactly once. The first value, 10, points at entries 30 to 32 ("Psycho
	/// Test\nCompleted"). The last value, 26, points at the final record, "The S14\nWeapon".
	/// </summary>
	public static UnityScript.Lang.Array AlphaTapeUnlockOrder = new UnityScript.Lang.Array(new object[] {
		10, 
		7, 
		17, 
		6,
		8,
		9,
		5,
		12,
		1,
		11,
		2,
		23,
		15,
		4,
		22,
		13,
		3,
		14,
		21,
		0,
		24,
		20,
		19,
		25,
		18,
		16,
		26
	});
	
	/// <summary>
	/// Splits at its newlines into four lines of "Speaker: text", the same number as SubtitleLines.
	/// </summary>
	public static string PostShowingResultsSubtitles = "Wood: Is THAT your progress Tyler!?\nAllen: It's...It's part of my progress but not all of it...\nWood: Jesus Christ you gotta be freaking kidding me...\nAllen: That...went well...shit...";
	
	/// <summary>
	/// A single block with no newlines or speaker prefixes, unlike the dialogue subtitles above.
	/// </summary>
	public static string PostKillSequenceSubtitles = "What...have I done?  Have I finally gone mad as well? I killed them all in cold blood...is my research really worth more than their lives?  We'll never know...now I'm alone...except hundreds of zombies...waiting to be studied...";
	
	// Alpha Notes Infos
	public static UnityScript.Lang.Array AlphaNotesInfos = new UnityScript.Lang.Array(new object[] {
		"Killing\nSpecimens",
		50,
		"Killing The Specimen",
		"Because the virus focuses on keeping the brain alive, destroying the brain will in fact terminate the specimen.  So severing the head or perforating the brain, for example, with a pistol shot, WILL \"kill\" the specimen.\n\nThere's no point doing research with a \"dead\" specimen so at this point, you have to get a new specimen.",
		NoteType_AlphaNote,
		"High\nFever",
		60,
		"Can't control it...",
		"I think I run a high fever...everytime I think about becoming one of those meatbags I have a wave of heat going through my whole body...my heart drops to my stomach...just like when you learn someone you love has died...it's THAT feeling...I freaking hate it.  I'm scared...I really am",
		NoteType_Scribble,
		"Damn\nSmell",
		70,
		"Damn the smell!",
		"How do they expect me to cook food with that foul smell around?  Isn't there someone in charge of cleaning the place?  They could at least put something in the air, some anti-odor thingie...I don't know...everytime I try to add seasoning, I naturally go by smell, but it's way off because of that goddamn zombie smell that gets mixed in...",
		NoteType_Scribble,
		"Infection\nSymptoms",
		80,
		"S14 Specifications",
		"Project: Flatline\nLeader: Dr. Lori Benedict\nSubject: Infection Symptoms\n\nFull infection from the S14 virus can take as long as 3 days and as little as 20 minutes depending on the rate of blood contamination.  Once the virus gets in the blood stream, the symptoms will include fever, sharp muscle pain, loss of sensitivity, blurry vision, heat waves, paralysis and more.\n\nThe virus is 100% lethal so any attempt to stop or slowdown the infection is useless.",
		NoteType_Document,
		"Item\nKnowledge",
		90,
		"Item Knowledge",
		"In order to trigger all possible reactions, it's important to know what you're working with.  Doing research on items by pressing and holding them will reveal the criterias necessary to trigger the different reactions.\n\nBeing aware of the specimen's mood, humanity and hunger factors is crucial to trigger the right reactions.",
		NoteType_AlphaNote,
		"Hygiene\nProtocol",
		100,
		"Hygiene Protocol",
		"To be distributed to the entire research staff\n\nHygiene protocols must be applied to their full extent.  Due to the very dangerous nature of the S14 virus, full isolation gear must be used and any contact with a specimen must be followed by a complete decontamination to ensure that there are no traces of S14 outside the laboratory.\n\nEvery instruments must be sterilized after each operation and all the clothes washed, no exception.",
		NoteType_Document,
		"Hard To\nMove",
		110,
		"Very hard to wirte",
		"rght now   have hrad time ot see its goiing dark    dont have muhc timeleft until I die adn becoome one of themm    cant thhink striaight    heelp I neeed help mom I love you cant resist the visrus nothin I caan do righht now vrey         hard to write  write    hard        I dont want die no  cnat  ns j   o  no",
		NoteType_Scribble,
		"Specimen\nIndividuality",
		120,
		"Specimen Individuality",
		"The specimen are not very different physiologically, only in appearance.  But deep down in their psyche, there are differences based on who they were before the infection.\n\nResearching the specimen's background will reveal such nuances in its psychology.  You can find items for which the specimen will have more intense responses.",
		NoteType_AlphaNote,
		"Annoyed\nBy Peter",
		130,
		"Diary Entry #24",
		"Peter Johnson, a very odd and annoying guy...why did Walker send this tool to help with the research logging?  It's like babysitting a challenged kid, he's just...I don't know, weird and incompetent.  Walker didn't like the idea of military logs so I won't dare to ask for another private...whatever, I'll deal with Peter.\n\nLori",		
		NoteType_AlphaNote,
		"Infected\nBehaviour",
		140,
		"S14 Specifications",
		"Project: Flatline\nLeader: Dr. Lori Benedict\nSubject: Infected Behaviour\n\nOnce fully infected and brought back to life, the infected person will mostly seek one thing, to consume raw flesh, preferably human flesh.  All sensory inputs seem to be cut off so influences like pain, light and electric current will not be a deterrent.\n\nDeal with infected people with caution as they will be very aggressive.",
		NoteType_Document,
		"Assist\nSecure",
		150,
		"Ordinance PF-316-A",
		"For Captain Jerome Walker\nProject Flatline\n\nCaptain Walker, your orders are to assist Dr. Lori Benedict with her research and assure the security and integrity of project Flatline.\n\nYour responsabilities will also include the training of your men during the full duration of the project.\n\nAwait further instructions.",
		NoteType_Document,
		"Personnel\nTransfer",
		170,
		"Personnel Transfer", "Project Flatline has been granted full staff for a 6 month period.  The staff will include a military team, scientific assistants, maintenance personnel and a cook.\n\nThe status of the project will be reviewed at the end of the 6 months period.\n\nFurther personnel requests must be reviewed and approved by the agency.",
		NoteType_Document,
		"Can't\nFeel",
		180,
		"Can't feel",
		"my left arm  I'm scared that they'll kill me if they see my infected wound...I know it's infected goddamnit I'm not stupid...I've hidden in the janitor room in North wing until I figure out something.  What else can I do...goddamnit...why is this happening...I'll just write stuff for a while.",
		NoteType_Scribble,
		"Advanced\nReactions",
		190,
		"Advanced Reactions",
		"To trigger an advanced reaction with an item, it is crucial to fully research (press and hold the item in the items list) the item and trigger all its basic reactions first.  By doing the full research, the requirements to trigger the advanced reaction will be revealed.  The advanced reactions gives a lot of research points.",
		NoteType_AlphaNote,
		"Security\nProtocols",
		200,
		"Security Protocols",
		"To be distributed to the entire project staff.\n\nProject Flatline requires a level of dilligence unlike any other project.  Unnecessary contact with the specimen must be avoided.  Proximity to the specimens is restricted to security staff and authorized scientific personnel only.  Any misconduct will be severely reprimanded.\n\nFor more information, contact your direct superior.",
		NoteType_Document,
		"Feed\nThem?",
		210,
		"Feed The Zombies?",
		"It occured to me that all this wasted food could be given to those smelly caged zombies.  I don't know, it seems to me that they're always very hungry...some damn food could actually calm them down a bit...no?  I sure ain't no scientist but that's just commonsense...",
		NoteType_Scribble,
		"Focus\nOn Cure",
		220,
		"Ordinance PF-58-C",
		"For Captain Jerome Walker\nProject Flatline\n\nCaptain Walker, complementary to your current orders, you will ensure that Dr. Lori Benedict shift the focus of her work on the cure and nothing else.  Phase 1 has now became a priority and the scientific team should adjust their schedule to that effect.\n\nIf any problem arises, we are confident that you will be able to handle the situation.",
		NoteType_Document,
		"Product\nPitch",
		230,
		"The S14 Virus",
		"Behaviour Control Revolution\n\nThe S14 virus is the first step of a revolution in the behaviour control market.  Aggressive behaviours are a plight of our society and while normal pharmaceutical agents will affect the brain chemistry and alter the patient's behaviour with an assemble of side effects, the S14 virus will actually work at the synaptic level and control these aggressive impulses like we've never seen before, without any side effects.\n\nViral behaviour control is the way of the future.",
		NoteType_Document,
		"Body\nDisposal",
		240,
		"Body Disposal",
		"It was obvious from the start that at some point, every specimen becomes unusable when either its brain is destroyed or too many limbs are missing.\n\nWe've decided to burn those specimens in the furnace down in the basement, dead or...alive, if I'm allowed to use this expression in this context.  They are clearly dead in both cases.",
		NoteType_AlphaNote,
		"No More\nTrust",
		250,
		"Diary Entry #39",
		"I've been on this project for some time now and I've grown to distrust Walker and the agency.  This phase 1-phase 2 crap is nonsense.  I feel like I'm being used against my will.  Even if it's my job, I wouldn't willingly work on a weaponized virus.  If I'm pushed to the wall, I don't know what I'll do.",
		NoteType_AlphaNote,
		"Virus\nSpread",
		260,
		"Top Secret",
		"EYES ONLY\n\nThe following 24 pages contain large scale spread estimates of the S15 virus spread based on statistical models which include behavioral variables and approximated transporation models.\n\nAll estimates are under the assumption that the virus spreads without the initial public knowledge, allowing normal transportation patterns to take effect.\n\n1/25",
		NoteType_Document,
		"Flaws To\nCorrect",
		270,
		"Ordinance PF-SC-788",
		"For Dr. Lori Benedict\nLead Scientist\nProject Flatline\n\nThe S14 virus currently presents an unacceptable flaw which incapacitates and kills the host while maintaining the brain alive, causing the deceased host to stay active in a primtive and hostile way.\n\nThe flaw must be corrected at the molecular level and the solution must maintain the original synaptic behaviour, be stable and permanent and disengage once the brain naturally cease to be oxygenated.",
		NoteType_Document,
		"Cook Over\nFighting",
		280,
		"This is ridiculous!",
		"There is serious trouble in the north wing, shots fired, people wounded and I'm still cooking food, who's the smartass running this shithole?  He ought to order me to report to duty and get this situation fixed ASAP...but no, my orders are still to tend the kitchen business...reeeeaaal smart.",
		NoteType_Scribble,
		"From S14\nTo S15",
		290,
		"Top Secret",
		"EYES ONLY\n\nIn order to successfully attain our goals with S15, S14 must first have a cure before we go forward with the rest of the operation.  We cannot risk facing a local epidemic without a working cure.\n\nThe virus must be modified to stop its functions after a few days to ensure a localized and strategic spread and not a worldwide one.  Only with a perfect S15 strain can we use this virus as successful and predictable weapon.",
		NoteType_Document,
		"Assuming\nDanger",
		300,
		"Diary Entry #51",
		"I can now only assume that this is a military operation and that my life is in danger if I don't cooperate.  How could I be so stupid and not see this for what it was.  Now I'm in trouble with no one to talk to about it.  I think I know what I must do...it's the only option in my mind.  I've never agreed to be a tool in their genocide...",
		NoteType_AlphaNote,
		"The Last\nDuty",
		325,
		"I jynxed it!",
		"Well here we go, I've been pulled from kitchen duty, about time...but then again, that means we're in bad shape. I gotta gear up and report to Walker.  It's been a shitty project since the beginning, it just got a whole lot shittier.  God, buddha, shiva or whatever is up there...better throw some luck my way...I don't wanna die in this craphole.",
		NoteType_Scribble,
		"Kill\nLori",
		350,
		"Ordinance PF-62-A",
		"EYES ONLY\n\nFor Captain Jerome Walker\nProject Flatline\n\nWalker, we understand the concerns you brought up in your last report and we approve your request.  If Dr. Benedict becomes a problem, her actions should be considered treason and she should be executed as a traitor to our nation.  Although she is expandable, it would cause delays in the project so avoid it if possible.  We trust your judgement in this situation.", NoteType_Document,
		"Mutated\nZombies",
		500,
		"Top Secret",
		"EYES ONLY\n\nOur scientists have analyzed a series of simulated spread patterns and mutation statistics and are expecting that in the case of an epidemic, with the current S14 strain, a small portion of the infected population would present significant mutations.  These mutations would generate an increased speed and strength for the infected subject.  Be aware of this in case of a localized outbreak.",
		NoteType_Document
	});
	
	// Built-in Notes Infos
	// About the game's way of working and design
	public static int Note_TutorialData = 1;
	/// <summary>
	/// Note ids 1 to 12 match record numbers in NoteInfos, where record n starts at entry 3n.
	/// Record 0, "Basic Research", has no id constant of its own. For example,
	/// Note_TutorialItemsSpecimenData = 2 gives entry 6, "Research: Specimen/Items".
	/// </summary>
	public static int Note_TutorialItemsSpecimenData = 2;
	public static int Note_TutorialTechniques = 3;
	public static int Note_TutorialAlphaTeam = 4;
	public static int Note_TutorialNewItems = 5;
	
	/// <summary>
	/// Records 6 and 7 of NoteInfos are the only ones tagged NoteType_Scribble; the tutorial
	/// records around them use a different type.
	/// </summary>
	public static int Note_Suicide = 6;
	public static int Note_DeathThreat = 7;
	
	/// <summary>
	/// Ids 8 to 12 continue the sequence and point at the last five records of NoteInfos.
	/// Note_TutorialAmmo = 8 gives entries 24 to 26, "Item Refills".
	/// </summary>
	public static int Note_TutorialAmmo = 8;
	public static int Note_TutorialResearchSpeed = 9;
	public static int Note_TutorialControl = 10;
	public static int Note_TutorialReactionRequirements = 11;
	public static int Note_TutorialAdvancedReactions = 12;
	
	/// <summary>
	/// 13 records of three entries each (title, body, note type), 39 in total. Note_DeathThreat = 7
	/// gives entries 21 to 23: "Hey Freak", its text and NoteType_Scribble. A new note must add all
	/// three entries, or every later record shifts out of line with its id.
	/// </summary>
	public static UnityScript.Lang.Array NoteInfos = new UnityScript.Lang.Array(new object[] {
		"Basic Research",
		"In order to understand the zombies, I'll have to use weapons, food and various objects to trigger responses from the specimen and affect its brain state.\n\nTriggering reactions from the specimen will give me research points(RP) and alter its brain state in various ways.\n\nI should always keep track of my research objectives in order to progress.",
		NoteType_Note,
		"Data Folder",
		"I'll keep my research data organized.  This way, I can easily access my research logs, my achievements, various statistics and more information about my group.\n\nI will add further data files as I progress.\n\nNote: Completing achievements will greatly help my research progress.  See Data - Achievements.",
		NoteType_Note,
		"Research: Specimen/Items",
		"I've created a research folder to study my specimen.  Researching my specimen will reveal its profile and what items will give me better results.  The specimen data has been added in my data folder.\n\nNote\nFurthermore, by pressing and holding an item, I can access its file and do research on it to find the requirements of each possible reaction.",
		NoteType_Note,
		"Research Techniques",
		"My research folder now contains techniques that I should research to improve my methodologies.\n\nI should be able to come up with more techniques to research as I progress.\n\nThe first technique I want to improve is my Maximum Research Points (RP), I should check my research folder and tackle that problem.",
		NoteType_Note,
		"Alpha Team Material",
		"I'm sure there are research tapes and documents from the Alpha Team laying around the complex.  I'll need to find those as they are essential to understand what happened here and what they were studying on the specimens.\n\nNote: Of course, by tapes, I do mean memory cards, nobody still uses tapes.  I can research the tapes and notes from my Research folder and consult them in the Data folder.",
		NoteType_Note,
		"Acquiring New Items",
		"I can't do proper research with only a few items.  I'll need to research the entire complex to find different items.  I think Captain Wood will lend me some weapons and his men will bring stuff back from their surface missions and store them for me.  I already have some ideas of what I could try to get, I've added them in my Research folder.",
		NoteType_Note,
		"No Hope, No Honor",
		"While millions of people have died in the last few weeks, I still live.  I feel that we're just waiting in anguish until we're finally devoured alive by these demons.  That's no way to die.  I will die on my own terms.  Aiko, I've always loved you and always will.\n\nNagato",
		NoteType_Scribble,
		"Hey Freak",
		"You better watch your back frankenstein cause your gonna get what's coming to you\n\nI'm not gonna die for you asshole    your a dead man Tyler!!!\n\nYour worst nightmare!!!",
		NoteType_Scribble,
		"Item Refills",
		"While using items on the specimen, they may get depleted, lost, eaten, broken, etc.  This is a reality in the kind of research I'm doing.\n\nThe items will indicate their remaining count as well as the refill cost when necessary.  More advanced items will cost more RP to refill.",
		NoteType_Note,
		"Research Speed",
		"It's important that I research my \"Research Speed\" technique to make my research go faster.\n\nIn fact, all my techniques will help me greatly in my research.",
		NoteType_Note,
		"Brain Control",
		"By researching my mood, humanity and hunger control techniques, I'll be able to alter the specimen's mental state much faster if I want to trigger specific reactions.  I should research those when I'll have time.\n\nBy pressing and holding an item and researching it, I'll know exactly what mental state I need to attain.",
		NoteType_Note,
		"Reaction Requirements",
		"With basic items, only the specimen's mood will determine what reaction it will do.  However, the more advanced the items get, the more intricate the requirements will be.\n\nI should therefore research the items by pressing and holding them to know exactly what the requirements are, especially for advanced reactions.",
		NoteType_Note,
		"Advanced Reactions",
		"Every item (except weapons) has an advanced reaction.  Before you can trigger it, you need to trigger all 3 basic reactions and fully research the item.  You can research the item by pressing and holding it from the item list.\n\nYou will then know the requirements to trigger the advanced reaction.",
		NoteType_Note
	});

	/// <summary>
	/// A minimum delay and a random span, in the same units. If a delay is built as the minimum
	/// plus a random amount up to the span, menu sounds fall between 2 and 7.
	/// </summary>
	public static float MenuZombieSoundDelayMin = 2;
	public static float MenuZombieSoundDelayRandom = 5;

	/// <summary>
	/// The same minimum-and-span pair with much shorter values. Built the same way, storage sounds
	/// would fall between 0.5 and 1.
	/// </summary>
	public static float StorageZombieSoundDelayMin = 0.5f;
	public static float StorageZombieSoundDelayRandom = 0.5f;

	/// <summary>
	/// Four subtitle lines, the number of newline-separated lines in PostShowingResultsSubtitles.
	/// </summary>
	public static int SubtitleLines = 4;
	/// <summary>
	/// An int count of 5. It is a separate value from NbAchievementsPerPage and MaxTechniqueLevel,
	/// even though the latter also equals 5.
	/// </summary>
	public static int NbReactionsToShow = 5;
}
