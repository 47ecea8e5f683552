/*
 * Drives the game end to end through Player, which builds each scene's objects, calls Start and
 * Update, and clicks buttons by name, then checks each screen against the public static question
 * lists and wrong-answer counters the scripts fill. Most tests start from a scene with Start or
 * Play, step through questions with Round or Answer, then assert the scene reached and the
 * per-topic counters read by MainMisses and FollowUpMisses. Others set the static index fields by
 * hand and call GenerateNum, GenerateQnA or CoW.isWrong directly. The Debug log goes to a per-test
 * writer so tests can assert on its lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>
/// Plays the game through the start's scenes and clicks. The scripts share static state, so it is
/// reset before each test, and the tests sit in one class, which xunit runs one at a time.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Topic names in the order every per-topic array here uses: index 0 is counting, 1 addition, 2
    /// subtraction. Row builds QnA field names from them, and the follow-up theory builds Questions
    /// counter names such as wrongCounter_addition.
    /// </summary>
    static readonly string[] Topics = { "counting", "addition", "subtraction" };
    /// <summary>
    /// Each follow-up mix name with the topic indices it covers, in order. A mix's lists hold three
    /// entries per topic, so allInOne has nine. The name forms the middle of list field names such
    /// as extra_allInOne_problem_list.
    /// </summary>
    static readonly (string mix, int[] topics)[] Mixes =
    {
        ("counting", new[] { 0 }), ("addition", new[] { 1 }), ("subtraction", new[] { 2 }),
        ("countingAndAddition", new[] { 0, 1 }), ("countingAndSubtraction", new[] { 0, 2 }),
        ("additionAndSubtraction", new[] { 1, 2 }), ("allInOne", new[] { 0, 1, 2 }),
    };

    /// <summary>
    /// Collects what the scripts write through Debug.Log, which the UnityEngine stub sends to
    /// standard error; the constructor points Console.Error here, so each test sees only its own
    /// log.
    /// </summary>
    readonly StringWriter log = new StringWriter();

    public GameTests()
    {
        // QnA is skipped because its lists are the banks Row reads from, and clearing them would
        // empty every question. Only public static fields are touched: lists are cleared in place,
        // and int fields such as the index and the counters go to zero.
        foreach (var type in typeof(Questions).Assembly.GetTypes().Where(t => t != typeof(QnA)))
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.GetValue(null) is List<string> list)
                    list.Clear();
                else if (field.FieldType == typeof(int))
                    field.SetValue(null, 0);
            }
        // choiceSelected is a string, so the int reset misses it and both scripts get "n" here. A
        // fresh Random replaces whatever an earlier test installed, such as the seed-20 one or
        // RecordingRandom.
        Questions.choiceSelected = ExtraQuestions.choiceSelected = "n";
        GenerateNumbers.random = new Random();
        Console.SetError(log);
    }

    /// <summary>
    /// Loads a scene and lets it settle, so Start has run and the screen is stable before any
    /// assertion; the scene name alone decides which objects exist.
    /// </summary>
    static Player Start(string scene)
    {
        var player = new Player();
        player.Load(scene);
        player.Settle();
        return player;
    }

    /// <summary>
    /// From the menu to the first question: Play's handler asks for GameScene, which the player
    /// loads at the end of a frame during Settle.
    /// </summary>
    static Player Play()
    {
        var player = Start("MenuScene");
        player.Click("Play");
        player.Settle();
        return player;
    }

    static List<string> List(string name) =>
        (List<string>)typeof(GenerateQuestionsAndAnswers).GetField(name).GetValue(null);

    /// <summary>
    /// Clicks the right label, or for a miss the first other label: Answer1 when the right one is
    /// anything else, Answer2 when it is Answer1. For example, right = Answer3 with isRight false
    /// clicks Answer1. The Assert fails if no such button is in the scene.
    /// </summary>
    static void Answer(Player player, string right, bool isRight)
    {
        Assert.True(player.Click(isRight ? right : right == "Answer1" ? "Answer2" : "Answer1"));
        player.Settle();
    }

    /// <summary>Answers the nine questions from the current one, wrong at the given positions, checking each screen.</summary>
    static void Round(Player player, params int[] wrongAt)
    {
        // Reads Questions.z each turn because the game advances it per answer. wrongAt counts
        // positions within these nine, where 0 to 2 are counting, 3 to 5 addition and 6 to 8
        // subtraction.
        for (int q = 0; q < 9; q++)
        {
            int z = Questions.z;
            Assert.Equal(GenerateQuestionsAndAnswers.problem_list[z], player.Text("Question"));
            for (int n = 1; n <= 4; n++)
                Assert.Equal(List("answer" + n + "_list")[z], player.Text("Answer" + n));
            Answer(player, GenerateQuestionsAndAnswers.correctAnswer_list[z], !wrongAt.Contains(q));
        }
    }

    static int[] MainMisses() =>
        new[] { Questions.wrongCounter_counting, Questions.wrongCounter_addition, Questions.wrongCounter_subtraction };

    static int[] FollowUpMisses() =>
        new[] { ExtraQuestions.extra_wrongCounter_counting, ExtraQuestions.extra_wrongCounter_addition, ExtraQuestions.extra_wrongCounter_subtraction };

    [Fact]
    public void Menu_PlayShowsAQuestionWithItsChoices_QuitEnds()
    {
        var player = Play();
        Assert.Equal("GameScene", player.scene);
        // The first slot comes from the counting bank, as slots 0 to 2 do.
        Assert.Contains(player.Text("Question"), QnA.counting_problems);
        Assert.Equal(GenerateQuestionsAndAnswers.answer4_list[0], player.Text("Answer4"));

        // A second Player on the menu: Quit raises Application.quitting, and the handler from the
        // Player constructor sets ended.
        var menu = Start("MenuScene");
        Assert.True(menu.Click("Quit"));
        Assert.True(menu.ended);
    }

    [Fact]
    public void Round_NineRightAnswers_EndInCorrectGameOver_MenuReturns()
    {
        // Seed 20 draws counting problem six first: four steps of five from five reach 25, choice four.
        GenerateNumbers.random = new Random(20);
        var player = Play();
        Assert.Equal("25", player.Text("Answer4"));
        Assert.Equal("Answer4", GenerateQuestionsAndAnswers.correctAnswer_list[0]);
        // No wrongAt positions are given, so all nine clicks are right.
        Round(player);
        Assert.Equal("CorrectGameOverScene", player.scene);
        Assert.Equal(0, Questions.wrongTotal);

        player.Click("Menu");
        player.Settle();
        Assert.Equal("MenuScene", player.scene);
    }

    [Fact]
    public void Round_Mistakes_EndInWrongGameOver_CountedByTopic()
    {
        var player = Play();
        // Misses at positions 0 and 4 fall in the counting and addition blocks, giving one miss
        // each and none for subtraction.
        Round(player, 0, 4);
        Assert.Equal("WrongGameOverScene", player.scene);
        Assert.Equal(2, Questions.wrongTotal);
        Assert.Equal(new[] { 1, 1, 0 }, MainMisses());
        // The scripts log each answer; this is the line for the first question, answered wrong.
        Assert.Contains("Soru:0 - Cevap Yanlış", log.ToString());
    }

    [Fact]
    public void Retry_PlaysANewRoundOfNine_CountersZeroed()
    {
        var player = Play();
        // One miss at the last position, in subtraction, ends the round on the wrong game-over
        // screen with its Retry button.
        Round(player, 8);
        player.Click("Retry");
        player.Settle();

        Assert.Equal("GameScene", player.scene);
        // Retry zeroes the total and every topic counter before the new round starts.
        Assert.Equal(0, Questions.wrongTotal);
        Assert.Equal(new[] { 0, 0, 0 }, MainMisses());
        Round(player);
        Assert.Equal("CorrectGameOverScene", player.scene);
    }

    [Fact]
    public void Continue_AsksTheMissedTopicsFollowUps_AMistakeEndsInExtraWrongGameOver()
    {
        var player = Play();
        // A single miss at position 7, in the subtraction block, so Continue offers the
        // subtraction follow-ups, three questions long.
        Round(player, 7);
        player.Click("Continue");
        player.Settle();

        Assert.Equal("ExtraGameScene", player.scene);
        for (int q = 0; q < 3; q++)
        {
            Assert.Equal(GenerateQuestionsAndAnswers.extra_subtraction_problem_list[q], player.Text("Question"));
            // Only the second follow-up is answered wrong, yet the scene stays and shows the third
            // question before moving on.
            Answer(player, GenerateQuestionsAndAnswers.extra_subtraction_correctAnswer_list[q], q != 1);
        }
        Assert.Equal("ExtraWrongGameOverScene", player.scene);
        Assert.Equal(new[] { 0, 0, 1 }, FollowUpMisses());
    }

    [Theory]
    [InlineData(2, 0, 0, "Sayı sayma konusundan 2 tane soruyu yanlış yanıtladınız. Sayı sayma konusuna biraz daha çalışmalısınız.")]
    [InlineData(0, 3, 0, "Toplama konusundan 3 tane soruyu yanlış yanıtladınız. Toplama konusuna biraz daha çalışmalısınız.")]
    [InlineData(0, 0, 1, "Çıkartma konusundan 1 tane soruyu yanlış yanıtladınız. Çıkartma konusuna biraz daha çalışmalısınız.")]
    [InlineData(1, 2, 0, "Sayı sayma konusundan 1 ve Toplama konusundan 2 tane soruyu yanlış yanıtladınız. Sayı sayma ve toplama konularına biraz daha çalışmalısınız.")]
    [InlineData(3, 0, 1, "Sayı sayma konusundan 3 ve Çıkartma konusundan 1 tane soruyu yanlış yanıtladınız. Sayı sayma ve çıkartma konularına biraz daha çalışmalısınız.")]
    [InlineData(0, 1, 2, "Toplama konusundan 1 ve Çıkartma konusundan 2 tane soruyu yanlış yanıtladınız. Toplama ve çıkartma konularına biraz daha çalışmalısınız.")]
    [InlineData(1, 2, 3, "Sayı sayma konusundan 1, Toplama konusundan 2 ve Çıkartma konusundan 3 tane soruyu yanlış yanıtladınız. Sayı sayma, toplama ve çıkartma konularına biraz daha çalışmalısınız.")]
    public void ClosingMessage_NamesTheFollowUpMissesByTopic(int counting, int addition, int subtraction, string message)
    {
        // The follow-up counters are set directly instead of played, so each case checks only the
        // message ExtraWrongGameOver builds, across one, two and three missed topics.
        ExtraQuestions.extra_wrongCounter_counting = counting;
        ExtraQuestions.extra_wrongCounter_addition = addition;
        ExtraQuestions.extra_wrongCounter_subtraction = subtraction;
        Assert.Equal(message, Start("ExtraWrongGameOverScene").Text("Message"));
    }

    [Fact]
    public void DropdownSample_ErrorUntilChosen_ThenBothValues()
    {
        var player = Start("DropdownSample");
        // DropdownWithPlaceholder starts at -1, as Player.Load sets it, so the first click reports
        // that nothing is chosen.
        player.Click("Button");
        Assert.Equal("Error: Please make a selection", player.Text("Text"));

        player.Choose("DropdownWithPlaceholder", 2);
        player.Click("Button");
        // The dropdown without a placeholder keeps its default of 0, and the other shows the 2
        // just chosen.
        Assert.Equal("Selected values:\n0 - 2", player.Text("Text"));
    }

    /// <summary>
    /// A fixed-seed Random that records the upper bound of each Next(min, max) call. Only that
    /// overload is overridden, so calls through other overloads go unrecorded.
    /// </summary>
    class RecordingRandom : Random
    {
        public readonly HashSet<int> upperBounds = new HashSet<int>();

        public RecordingRandom() : base(7) { }

        public override int Next(int minValue, int maxValue)
        {
            upperBounds.Add(maxValue);
            return base.Next(minValue, maxValue);
        }
    }

    [Fact]
    public void GenerateNum_DrawsDistinctIndicesFromTheWholeBank()
    {
        var random = new RecordingRandom();
        GenerateNumbers.random = random;
        // Many draws, so a rare duplicate or out-of-range index has many chances to appear.
        for (int draw = 0; draw < 2000; draw++)
        {
            GenerateNumbers.GenerateNum();
            // One row per topic in Topics order: the three main indices, then the three follow-up
            // indices. All six must differ, so no follow-up repeats a main question of its topic.
            int[][] groups =
            {
                new[] { Questions.a, Questions.b, Questions.c, ExtraQuestions.j, ExtraQuestions.k, ExtraQuestions.l },
                new[] { Questions.d, Questions.e, Questions.f, ExtraQuestions.m, ExtraQuestions.n, ExtraQuestions.o },
                new[] { Questions.g, Questions.h, Questions.i, ExtraQuestions.p, ExtraQuestions.r, ExtraQuestions.s },
            };
            foreach (var group in groups)
            {
                Assert.Equal(6, group.Distinct().Count());
                Assert.All(group, index => Assert.InRange(index, 0, 29));
            }
        }
        // Every draw and redraw spans all thirty questions of a bank.
        Assert.Equal(new[] { 30 }, random.upperBounds);
    }

    /// <summary>
    /// The six entries of one bank row, read by reflection from QnA fields named topic_problems,
    /// topic_answer1 and so on. For example, Row(1, 5) gives addition_problems[5] through
    /// addition_correctAnswer[5].
    /// </summary>
    static string[] Row(int topic, int index) =>
        new[] { "problems", "answer1", "answer2", "answer3", "answer4", "correctAnswer" }
            .Select(name => ((List<string>)typeof(QnA).GetField(Topics[topic] + "_" + name).GetValue(null))[index]).ToArray();

    /// <summary>
    /// The same six entries of one generated slot. An empty prefix reads the main lists, and
    /// extra_countingAndAddition_ reads that mix's lists.
    /// </summary>
    static string[] Slot(string prefix, int index) =>
        new[] { "problem", "answer1", "answer2", "answer3", "answer4", "correctAnswer" }
            .Select(name => List(prefix + name + "_list")[index]).ToArray();

    [Fact]
    public void GenerateQnA_TakesEachSlotFromOneBankRow_FollowUpsInTopicOrder()
    {
        // Local copies of the values assigned just below. They all differ, so a slot filled from
        // the wrong index field shows as a mismatch.
        int[] main = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        int[] followUp = { 10, 11, 12, 13, 14, 15, 16, 17, 18 };
        (Questions.a, Questions.b, Questions.c, Questions.d, Questions.e, Questions.f, Questions.g, Questions.h, Questions.i) =
            (1, 2, 3, 4, 5, 6, 7, 8, 9);
        (ExtraQuestions.j, ExtraQuestions.k, ExtraQuestions.l, ExtraQuestions.m, ExtraQuestions.n, ExtraQuestions.o, ExtraQuestions.p, ExtraQuestions.r, ExtraQuestions.s) =
            (10, 11, 12, 13, 14, 15, 16, 17, 18);
        GenerateQuestionsAndAnswers.GenerateQnA();

        // Main slot s comes from topic s / 3 at index main[s]. For example, slot 4 comes from
        // addition row 5, the value of e.
        for (int slot = 0; slot < 9; slot++)
            Assert.Equal(Row(slot / 3, main[slot]), Slot("", slot));
        // Follow-up entry k comes from topic topics[k / 3] at followUp[topic * 3 + k % 3]. For
        // additionAndSubtraction with k = 4, that is topic 2 at followUp[7] = 17, the value of r.
        foreach (var (mix, topics) in Mixes)
        {
            Assert.Equal(topics.Length * 3, List("extra_" + mix + "_problem_list").Count);
            for (int k = 0; k < topics.Length * 3; k++)
                Assert.Equal(Row(topics[k / 3], followUp[topics[k / 3] * 3 + k % 3]), Slot("extra_" + mix + "_", k));
        }
    }

    [Fact]
    public void CoW_CountsAMissUnderTheTopicOfItsPosition()
    {
        // GenerateQnA runs twice so positions 9 to 17 are there as well. z % 9 / 3 gives the
        // topic: for z = 13, 13 % 9 = 4 and 4 / 3 = 1, addition.
        GenerateNumbers.GenerateNum();
        GenerateQuestionsAndAnswers.GenerateQnA();
        GenerateQuestionsAndAnswers.GenerateQnA();
        for (int z = 0; z < 18; z++)
        {
            Questions.z = z;
            Questions.wrongCounter_counting = Questions.wrongCounter_addition = Questions.wrongCounter_subtraction = 0;
            // An answer that matches no choice label, with a choice made, so isWrong must count
            // one miss and advance z by one.
            Questions.selectedAnswer = "none";
            Questions.choiceSelected = "y";
            CoW.isWrong();

            var expected = new int[3];
            expected[z % 9 / 3] = 1;
            Assert.Equal(expected, MainMisses());
            Assert.Equal(z + 1, Questions.z);
        }
    }

    [Theory]
    [InlineData("counting")]
    [InlineData("addition")]
    [InlineData("subtraction")]
    [InlineData("countingAndAddition")]
    [InlineData("countingAndSubtraction")]
    [InlineData("additionAndSubtraction")]
    [InlineData("allInOne")]
    public void FollowUp_EachMixShowsAndGradesItsOwnList(string mix)
    {
        // One main miss for each topic of the mix, the others left at zero by the reset, sets up
        // the mix whose lists are checked below.
        var topics = Mixes.First(m => m.mix == mix).topics;
        foreach (var topic in topics)
            typeof(Questions).GetField("wrongCounter_" + Topics[topic]).SetValue(null, 1);
        GenerateNumbers.GenerateNum();
        GenerateQuestionsAndAnswers.GenerateQnA();
        // Labels no follow-up list holds, so a log that names the main round's list shows.
        for (int z = 0; z < 9; z++)
            GenerateQuestionsAndAnswers.correctAnswer_list[z] = "-";

        var player = Start("ExtraGameScene");
        var rights = List("extra_" + mix + "_correctAnswer_list");
        for (int q = 0; q < rights.Count; q++)
        {
            Assert.Equal(List("extra_" + mix + "_problem_list")[q], player.Text("Question"));
            for (int n = 1; n <= 4; n++)
                Assert.Equal(List("extra_" + mix + "_answer" + n + "_list")[q], player.Text("Answer" + n));
            // Only the first question is answered right, and the rest wrong.
            Answer(player, rights[q], q == 0);
        }

        Assert.Contains("Soru:0 - Cevap Doğru, Doğru Cevap: " + rights[0], log.ToString());
        Assert.Equal("ExtraWrongGameOverScene", player.scene);
        // Each miss counts under the topic of its block of three; the first question was right.
        var expected = new int[3];
        foreach (var topic in topics)
            expected[topic] = 3;
        expected[topics[0]]--;
        Assert.Equal(expected, FollowUpMisses());
    }
}
