/*
 * Holds the static data behind the video list: lesson titles in UnitsNames and each lesson's
 * ordered video links in UnitsVideosLinks. YouTubeGoTo reads both. It makes one labeled button per
 * title and one button per link, and later indexes UnitsVideosLinks with the numbers parsed from a
 * clicked button's name. Nothing checks that the two collections stay the same length. Adding a
 * title without a list, or the reverse, shifts the pairing of every later entry, and a missing
 * list at the end makes YouTubeGoTo index past the end.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the lesson titles and their video links. The two collections are matched by position:
/// entry i of UnitsNames labels the list at index i of UnitsVideosLinks. Both hold 34 entries.
/// </summary>
public static class YouTubeLinks
{
    //YouTube videos list
    public static string[] UnitsNames = new string[] {
    //Social studies intermediate  1

    "Unit 1 - Lesson 1 - Major Powers",
    "Unit 1 - Lesson 2 - Colonialism and Imperialism",
    "Unit 1 - Lesson 3 -Mercantilism",

    //Social studies intermediate  2
    "Unit 2 - Lesson 1 -The American Revolution",
    "Unit 2 - Lesson 2 - Westward Expansion",
    "Unit 2 - Lesson 3 - The Civil War",
    "Unit 2 - Lesson 4 - Changes after the Civil War",
    "Unit 2 - Lesson 5 -The USA in the 20th Century",

    //Social studies intermediate  3

    "Unit 3 - Lesson 1 -The Bipolar World after WWII",
    "Unit 3 - Lesson 2 -Major Events of the Cold War",
    "Unit 3 - Lesson 3 - Space Race",
    "Unit 3 - Lesson 4 - The Proxy Wars",
    "Unit 3 - Lesson 5 - The Collapse of the Soviet Union",

    //Social studies intermediate  4

    "Unit 4 - Lesson 1 – Arab-Israel Wars",
    "Unit 4 - Lesson 2 – Iraq-Iran War",
    "Unit 4 - Lesson 3 – The 9/11",
    "Unit 4 - Lesson 4 –  The Afghan War",
    "Unit 4 - Lesson 5 – Iraq War 2003",


    //Social studies intermediate  5

    "Unit 5 - Lesson 1 –USA in the World",
    "Unit 5 - Lesson 2 – Political Division of USA",
    "Unit 5 - Lesson 3 – Physical Features of USA",
    "Unit 5 - Lesson 4 –Resources of USA",
    "Unit 5 - Lesson 5 – Culture of USA",
    "Unit 5 - Lesson 6 – Megacity New York",


    //Social studies intermediate  6

    "Unit 6 - Lesson 1 – Russia in the World",
    "Unit 6 - Lesson 2 – Political Division of Russia",
    "Unit 6 - Lesson 3 – Physical Features of Russia",
    "Unit 6 - Lesson 4 – Resources of Russia",
    "Unit 6 - Lesson 5 – Culture of Russia",
    "Unit 6 - Lesson 6 – Moscow",

    //Social studies intermediate  7

    "Unit 7 - Lesson 1 – Moving People and Goods",
    "Unit 7 - Lesson 2 – Environment Interaction",
    "Unit 7 - Lesson 3 – Environment Interaction",
    "Unit 7 - Lesson 4 – Fuel and Mineral Resources",
};

    /// <summary>
    /// Indexes are zero-based, so the list marked 1 is UnitsVideosLinks[0] and pairs with
    /// UnitsNames[0]. The field stays null until the static constructor runs, but C# runs that
    /// constructor before any member of the class can be read.
    /// </summary>
    public static List<List<string>> UnitsVideosLinks;

    /// <summary>
    /// Runs once, before the first use of YouTubeLinks, after the UnitsNames field initializer.
    /// Both collections therefore exist by the time YouTubeGoTo.Start reads them. They are ordinary
    /// public mutable collections, so any code that edits them changes what every later reader
    /// sees.
    /// </summary>
    static YouTubeLinks()
    {
        // Each inner list holds one to three links in playback order. In a list of two or three, a
        // video button shows its index plus one. The 34 lists hold 54 links: 18 lists with one, 12
        // with two, 4 with three. Through YouTubeGoTo that makes 34 lesson buttons plus 54 video
        // buttons, 88 in all, so at BouttomHight's default of 60 the content height becomes 5280.
        // The trailing commas in some initializers add no empty entries, since C# allows them in
        // collection initializers.
        UnitsVideosLinks = new List<List<string>>() {
        //1
        new List<string>() { "https://youtu.be/RNKzvRwhoLs" ,
                                "https://youtu.be/B027svjgh0c",
                                },
            
            //2
        new List<string>() { "https://youtu.be/QfsfoFqsFk4",
                                "https://youtu.be/6qWf4JrRVtw",
                                "https://youtu.be/jp3ClAYgyp8"},
            //3
        new List<string>() { "https://youtu.be/gMYo07DESRs",
                                "https://youtu.be/ZlOdf_o7yu8"},
            //4
        new List<string>() { "https://youtu.be/gzALIXcY4pg"},
            //5
        new List<string>() { "https://youtu.be/Q16OZkgSXfM",},
            //6
        new List<string>() { "https://youtu.be/tsxmyL7TUJg",},
            //7
        new List<string>() { "https://www.youtube.com/watch?v=nowsS7pMApI",},
            //8
        new List<string>() { "https://youtu.be/VfOR1XCMf7A",
                                "https://youtu.be/kquAIJg8vRE",
                                },
            //9
        new List<string>() { "https://youtu.be/KSvk8LLBo2g",
                                "https://youtu.be/RrWBhVlD1H8",
                                },
            //10
        new List<string>() { "https://youtu.be/PVuEZ8Ywc2A",
                                "https://youtu.be/e89p_ZLh8xU",

                                },
            //11
        new List<string>() { "https://youtu.be/FxpC-8f--xo",
                                "https://youtu.be/xvaEvCNZymo",
                                },
            //12
        new List<string>() { "https://youtu.be/Y2IcmLkuhG0",
                                "https://youtu.be/9C72ISMF_D0",

                                },
            //13
        new List<string>() { "https://youtu.be/BgT-wR29aIU",
                                 "https://www.youtube.com/watch?v=qZdijf1U7OY",
                                },
            //14
        new List<string>() { "https://www.youtube.com/watch?v=hIJq79HsvuU",
                                 "https://youtu.be/bvItQ3l1Eew"
                                 },
            //15
        new List<string>() { "https://www.youtube.com/watch?v=7XL7yNuIsVs"},
            //16
        new List<string>() { "https://youtu.be/bn64AyrHe4Q"},
            //17
        new List<string>() { "https://youtu.be/4hbSf1c_6_Q"},
            //18
        new List<string>() { "https://youtu.be/xl_lctDXHuQ","https://youtu.be/Wxj-xCiiay0",},
            //19
        new List<string>() { "https://youtu.be/LBXFp_lgMJo"},
            //20
        new List<string>() { "https://youtu.be/hWpzs9QcCCY",
                             "https://youtu.be/IiQMgKOh8e4",
                                },
            //21
        new List<string>() { "https://youtu.be/LBXFp_lgMJo"},
            //22
        new List<string>() { "https://youtu.be/bdEfF9ruEOk",},
            //23
        new List<string>() { "https://youtu.be/tLTCXNqjiE8"},
            //24
        new List<string>() { "https://youtu.be/WLSnrXEtrT4"},
            //25
        new List<string>() { "https://youtu.be/v3C_5bsdQWg"},
            //26
        new List<string>() { "https://youtu.be/K8zAbdYx9SU"},
            //27
        new List<string>() { "https://youtu.be/qUgzqkCW6A4"},
            //28
        new List<string>() { "https://youtu.be/O_72wOhL8zQ"},
            //29
        new List<string>() { "https://youtu.be/qfuDZEQjro8" ,
                                 "https://youtu.be/mORJmK1Ljgk"
                                 ,},
            //30
        new List<string>() { "https://youtu.be/ePG-VbUDJik"},
            //31
        new List<string>() { "https://youtu.be/BR8PKh9kZ2Q",
                                "https://youtu.be/biX7NNxw_w8",
                                "https://youtu.be/erYf6NNw8Ec"
            },
            //32
        new List<string>() { "https://youtu.be/RoIpCJwX7-M",},
            //33
        new List<string>() { "https://youtu.be/oJAbATJCugs",
                                "https://youtu.be/EtW2rrLHs08",
                                "https://youtu.be/tMwFNMfjFuU"

                                },
            //34
        new List<string>() { "https://youtu.be/Q_JgOan-uu8",
                                "https://youtu.be/dsTgyb_ITtk",
                                "https://youtu.be/PLBK1ux5b7U"

                                },
    };
    }
}
