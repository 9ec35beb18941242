/*
 * Runs a line-based text shell. RunShell reads each command into the static field enter and
 * dispatches on its first two characters, in English or Russian. The commands open a folder
 * submenu, pick a text color, print help, clear the screen or switch the prompt language, and the
 * loop ends on an exit prefix. Three static fields carry state between the methods: enter holds
 * the last input, language picks the prompt text, and col sets the text color at the top of each
 * loop. StartUp runs its configuration steps once, guarded by Initialized, and one of them is the
 * CRT initializer.
 */
using PABCSystem;
namespace ConsoleShell


{

[ShellMarkerAttribute]
public class ShellCommands
{
/// <summary>
/// enter is shared state: RunShell tests it and dispatches on it, the color pickers check it and
/// then overwrite it with the typed color number, and ResetInput empties it.
/// </summary>
public static string enter;
/// <summary>
/// When language is 0, prompts are in English and any other value gives Russian. col is passed to
/// TextColor on every loop of RunShell and starts at 15.
/// </summary>
public static int language,col;

/// <summary>
/// RunShell calls this with enter, which begins with "op", so the loop always runs at least once.
/// Because the parameter a is a copy, the reads made here never change enter. The result is always
/// an empty string, and RunShell ignores it.
/// </summary>
public static string BrowseRoot(string a)
{
	while (a != "root")
	{
		
		PABCSystem.PABCSystem.Writeln((object)"--You are in the Main folder--");
		PABCSystem.PABCSystem.Writeln((object)"1 -first-");
		PABCSystem.PABCSystem.Writeln((object)"2 -second-");
		PABCSystem.PABCSystem.Writeln((object)"3 -third-");
		// Each Read is paired with Readln, so the next prompt starts from a fresh input line.
		PABCSystem.PABCSystem.Read(ref a);
		PABCSystem.PABCSystem.Readln();
		if (a == "1")
		{
			PABCSystem.PABCSystem.Writeln((object)"File -first is empty");
		}
		else
		{
			if (a == "2")
			{
				PABCSystem.PABCSystem.Writeln((object)"File -second is empty");
			}
			else
			{
				if (a == "3")
				{
					PABCSystem.PABCSystem.Writeln((object)"File -third is empty");
				}
				else
				{
					// Typing "root" leaves the submenu here, before the while condition tests the
					// same value again.
					if (a == "root")
					{
						break;
					}
					else
					{
						if (a == "clear")
						{
							CRT.CRT.ClrScr();
						}
						else
						{
							PABCSystem.PABCSystem.Writeln((object)"File not aviable");
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	return "";
}

/// <summary>
/// Works the same way as BrowseRoot but with Russian words. "домой" leaves the submenu and "убрать"
/// clears the screen, which is not the "оч" prefix that RunShell uses for clearing.
/// </summary>
public static string rootRus(string a)
{
	while (a != "домой")
	{
		
		PABCSystem.PABCSystem.Writeln((object)"--Вы находитесь в главной папке--");
		PABCSystem.PABCSystem.Writeln((object)"1 -first-");
		PABCSystem.PABCSystem.Writeln((object)"2 -second-");
		PABCSystem.PABCSystem.Writeln((object)"3 -third-");
		PABCSystem.PABCSystem.Read(ref a);
		PABCSystem.PABCSystem.Readln();
		if (a == "1")
		{
			PABCSystem.PABCSystem.Writeln((object)"Файл -first пустой");
		}
		else
		{
			if (a == "2")
			{
				PABCSystem.PABCSystem.Writeln((object)"Файл -stcond пустой");
			}
			else
			{
				if (a == "3")
				{
					PABCSystem.PABCSystem.Writeln((object)"Файл -third пустой");
				}
				else
				{
					if (a == "домой")
					{
						break;
					}
					else
					{
						if (a == "убрать")
						{
							CRT.CRT.ClrScr();
						}
						else
						{
							PABCSystem.PABCSystem.Writeln((object)"Файл не найден");
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	return "";
}

/// <summary>
/// When called from RunShell, enter begins with "co" and can never equal "root", so this guard
/// always passes. Each sample line is printed in its own color, which leaves the text color at 15
/// until RunShell applies col again.
/// </summary>
public static string colorT()
{
	if (ShellCommands.enter != "root")
	{
		
		PABCSystem.PABCSystem.Writeln((object)"Enter the color number you want to set: ");
		CRT.CRT.TextColor(1);
		PABCSystem.PABCSystem.Writeln((object)"1 - Example");
		CRT.CRT.TextColor(2);
		PABCSystem.PABCSystem.Writeln((object)"2 - Example");
		CRT.CRT.TextColor(3);
		PABCSystem.PABCSystem.Writeln((object)"3 - Example");
		CRT.CRT.TextColor(4);
		PABCSystem.PABCSystem.Writeln((object)"4 - Example");
		CRT.CRT.TextColor(5);
		PABCSystem.PABCSystem.Writeln((object)"5 - Example");
		CRT.CRT.TextColor(6);
		PABCSystem.PABCSystem.Writeln((object)"6 - Example");
		CRT.CRT.TextColor(7);
		PABCSystem.PABCSystem.Writeln((object)"7 - Example");
		CRT.CRT.TextColor(8);
		PABCSystem.PABCSystem.Writeln((object)"8 - Example");
		CRT.CRT.TextColor(9);
		PABCSystem.PABCSystem.Writeln((object)"9 - Example");
		CRT.CRT.TextColor(10);
		PABCSystem.PABCSystem.Writeln((object)"10 - Example");
		CRT.CRT.TextColor(11);
		PABCSystem.PABCSystem.Writeln((object)"11 - Example");
		CRT.CRT.TextColor(12);
		PABCSystem.PABCSystem.Writeln((object)"12 - Example");
		CRT.CRT.TextColor(13);
		PABCSystem.PABCSystem.Writeln((object)"13 - Example");
		CRT.CRT.TextColor(14);
		PABCSystem.PABCSystem.Writeln((object)"14 - Example");
		CRT.CRT.TextColor(15);
		PABCSystem.PABCSystem.Writeln((object)"15 - Example");
		// The color number is read into enter itself, so the typed command is lost.
		PABCSystem.PABCSystem.Read(ref ShellCommands.enter);
		PABCSystem.PABCSystem.Readln();
		// When this check is true, an error is printed and col keeps its previous value.
		if (PABCSystem.PABCSystem.ac(ShellCommands.enter, "9"))
		{
			PABCSystem.PABCSystem.Writeln((object)"--Error number format--");
		}
		else
		{
			// The typed text is converted and the number is echoed back. For example, "4" sets col
			// to 4 and prints the confirmation, while "0" or "20" silently resets col to 15, so
			// black (0) can never be chosen.
			ShellCommands.col = PABCSystem_implementation______.PABCSystem_implementation______.ToInteger(ShellCommands.enter);
			PABCSystem.PABCSystem.Writeln((object)ShellCommands.col);
			if (ShellCommands.col > 0 && ShellCommands.col < 16)
			{
				PABCSystem.PABCSystem.Writeln((object)"-- Color install --");
			}
			else
			{
				ShellCommands.col = 15;
			}
			
		}
		
	}
	
	return "";
}

/// <summary>
/// Identical to colorT apart from the Russian text, and it updates the same enter and col fields.
/// </summary>
public static string colorTRus()
{
	if (ShellCommands.enter != "root")
	{
		
		PABCSystem.PABCSystem.Writeln((object)"Введите номер цвета, который хотите установить: ");
		CRT.CRT.TextColor(1);
		PABCSystem.PABCSystem.Writeln((object)"1 - Пример");
		CRT.CRT.TextColor(2);
		PABCSystem.PABCSystem.Writeln((object)"2 - Пример");
		CRT.CRT.TextColor(3);
		PABCSystem.PABCSystem.Writeln((object)"3 - Пример");
		CRT.CRT.TextColor(4);
		PABCSystem.PABCSystem.Writeln((object)"4 - Пример");
		CRT.CRT.TextColor(5);
		PABCSystem.PABCSystem.Writeln((object)"5 - Пример");
		CRT.CRT.TextColor(6);
		PABCSystem.PABCSystem.Writeln((object)"6 - Пример");
		CRT.CRT.TextColor(7);
		PABCSystem.PABCSystem.Writeln((object)"7 - Пример");
		CRT.CRT.TextColor(8);
		PABCSystem.PABCSystem.Writeln((object)"8 - Пример");
		CRT.CRT.TextColor(9);
		PABCSystem.PABCSystem.Writeln((object)"9 - Пример");
		CRT.CRT.TextColor(10);
		PABCSystem.PABCSystem.Writeln((object)"10 - Пример");
		CRT.CRT.TextColor(11);
		PABCSystem.PABCSystem.Writeln((object)"11 - Пример");
		CRT.CRT.TextColor(12);
		PABCSystem.PABCSystem.Writeln((object)"12 - Пример");
		CRT.CRT.TextColor(13);
		PABCSystem.PABCSystem.Writeln((object)"13 - Пример");
		CRT.CRT.TextColor(14);
		PABCSystem.PABCSystem.Writeln((object)"14 - Пример");
		CRT.CRT.TextColor(15);
		PABCSystem.PABCSystem.Writeln((object)"15 - Пример");
		PABCSystem.PABCSystem.Read(ref ShellCommands.enter);
		PABCSystem.PABCSystem.Readln();
		if (PABCSystem.PABCSystem.ac(ShellCommands.enter, "9"))
		{
			PABCSystem.PABCSystem.Writeln((object)"--Неверный формат номера--");
		}
		else
		{
			ShellCommands.col = PABCSystem_implementation______.PABCSystem_implementation______.ToInteger(ShellCommands.enter);
			PABCSystem.PABCSystem.Writeln((object)ShellCommands.col);
			if (ShellCommands.col > 0 && ShellCommands.col < 16)
			{
				PABCSystem.PABCSystem.Writeln((object)"-- Цвет установлен --");
			}
			else
			{
				ShellCommands.col = 15;
			}
			
		}
		
	}
	
	return "";
}

/// <summary>
/// Commands are matched only on their first two letters, so both "help" and "hello" show this list.
/// The return value of 0 is ignored by RunShell.
/// </summary>
public static int ShowHelp()
{
	PABCSystem.PABCSystem.Writeln((object)"- help: print a list of commands");
	PABCSystem.PABCSystem.Writeln((object)"- exit: close the console");
	PABCSystem.PABCSystem.Writeln((object)"- open: go to folders");
	PABCSystem.PABCSystem.Writeln((object)"- clear: clear the screen");
	PABCSystem.PABCSystem.Writeln((object)"- root: back to top");
	PABCSystem.PABCSystem.Writeln((object)"- rus: change language to the russian");
	PABCSystem.PABCSystem.Writeln((object)"- eng: change language to the english");
	return 0;
}

/// <summary>
/// This is the Russian counterpart of ShowHelp, and its commands are also matched by their first
/// two letters.
/// </summary>
public static int helpRus()
{
	PABCSystem.PABCSystem.Writeln((object)"- помощь: вывести список команд");
	PABCSystem.PABCSystem.Writeln((object)"- выход: закрыть консоль");
	PABCSystem.PABCSystem.Writeln((object)"- открыть: перейти к папкам");
	PABCSystem.PABCSystem.Writeln((object)"- очистить: очистить экран");
	PABCSystem.PABCSystem.Writeln((object)"- домой: вернуться в корень программы");
	PABCSystem.PABCSystem.Writeln((object)"- рус: поменять язык на русский");
	PABCSystem.PABCSystem.Writeln((object)"- инг: поменять язык на английский");
	return 0;
}

/// <summary>
/// On every call, the color is reset to 15 and the language to English before the banner is printed
/// in both languages.
/// </summary>
public static void RunShell()
{
	col = 15;
	language = 0;
	CRT.CRT.ClrScr();
	PABCSystem.PABCSystem.Writeln((object)"----------------------------");
	PABCSystem.PABCSystem.Writeln((object)" Galrivex Corp. Complier ");
	PABCSystem.PABCSystem.Writeln((object)"       Version 1.0 ");
	PABCSystem.PABCSystem.Writeln((object)"----------------------------");
	PABCSystem.PABCSystem.Writeln();
	PABCSystem.PABCSystem.Writeln((object)"--Enter \"help\" for a hint--");
	PABCSystem.PABCSystem.Writeln((object)"--Введите \"помощь\" для подсказки--");
	PABCSystem.PABCSystem.Writeln();
	// The loop actually ends through the breaks on "ex" and "вы". After such a break enter still
	// starts with "ex" or "вы", so a second call with "exit" still in enter would skip the loop
	// unless ResetInput runs first.
	while (enter != "exit")
	{
		// The color is applied at the start of each pass, so a color chosen in colorT takes effect
		// from the next prompt onward.
		CRT.CRT.TextColor(ShellCommands.col);
		if (language == 0)
		{
			PABCSystem.PABCSystem.Writeln((object)"--You are on the root--");
		}
		else
		{
			PABCSystem.PABCSystem.Writeln((object)"--Вы находитесь в корне программы--");
		}
		
		PABCSystem.PABCSystem.Read(ref enter);
		PABCSystem.PABCSystem.Readln();
		// This guard protects the enter[0] and enter[1] lookups below. For example, the input "h"
		// prints the unknown-command message instead of throwing.
		if (ShellCommands.enter == null || ShellCommands.enter.Length < 2)
		{
			if (language == 0)
			{
				PABCSystem.PABCSystem.Writeln((object)"Sorry, what?");
			}
			else
			{
				PABCSystem.PABCSystem.Writeln((object)"Чего?");
			}
			continue;
		}
		// Only the first two characters are compared, and the comparison is case-sensitive. So
		// "exit", "ex" and "extra" all leave the shell, while "Exit" does not. Every prefix in the
		// chain is different, so the order of the checks does not change which branch runs.
		if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "вы")
		{
			break;
		}
		else
		{
			if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "ex")
			{
				break;
			}
			else
			{
				if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "co")
				{
					colorT();
				}
				else
				{
					if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "цв")
					{
						colorTRus();
					}
					else
					{
						if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "от")
						{
							// The submenu receives a copy of enter, so its reads leave enter
							// unchanged.
							rootRus(enter);
						}
						else
						{
							if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "op")
							{
								BrowseRoot(enter);
							}
							else
							{
								if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "оч")
								{
									CRT.CRT.ClrScr();
								}
								else
								{
									if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "cl")
									{
										CRT.CRT.ClrScr();
									}
									else
									{
										if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "по")
										{
											helpRus();
										}
										else
										{
											if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "he")
											{
												ShowHelp();
											}
											else
											{
												// Switching the language changes only RunShell's own
												// prompt and unknown-command text. The help, folder
												// and color variants are chosen by the command
												// prefix instead.
												if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "ru")
												{
													language = 1;
													PABCSystem.PABCSystem.Writeln((object)"- Язык установлен на русский -");
												}
												else
												{
													if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "en")
													{
														language = 0;
														PABCSystem.PABCSystem.Writeln((object)"- Language changed to English -");
													}
													else
													{
														if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "ру")
														{
															language = 1;
															PABCSystem.PABCSystem.Writeln((object)"- Язык установлен на русский -");
														}
														else
														{
															if (ShellCommands.enter[0].ToString() + ShellCommands.enter[1].ToString() == "ин")
															{
																language = 0;
																PABCSystem.PABCSystem.Writeln((object)"- Language changed to English -");
															}
															else
															{
																if (language == 0)
																{
																	PABCSystem.PABCSystem.Writeln((object)"Sorry, what?");
																}
																else
																{
																	PABCSystem.PABCSystem.Writeln((object)"Чего?");
																}
																
															}
															
														}
														
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
}

public static bool Initialized;

public static void StartUp()
{
	// Initialized is set before any setup call runs. If a later step throws, the flag stays true
	// and further StartUp calls do nothing.
	if (!ShellCommands.Initialized)
	{
		
		ShellCommands.Initialized = true;
		PABCSystem.PABCSystem.IsConsoleApplication = true;
		PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
		PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
		PABCSystem_implementation______.PABCSystem_implementation______.ae();
		PABCExtensions_implementation______.PABCExtensions_implementation______.ag();
		// The CRT initializer can halt the program when the redirect type is present in the
		// assembly.
		CRT_implementation______.CRT_implementation______.Initialize();
	}
	
}

public static void ResetInput()
{
	
	// Emptying enter lets a later RunShell call enter its loop even after "exit" was typed.
	enter = "";
}


}

/// <summary>
/// Has no members and is applied to ShellCommands.
/// </summary>
public class ShellMarkerAttribute : System.Attribute
{

public ShellMarkerAttribute()
{
}
}
}
