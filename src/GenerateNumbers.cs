/*
 * Draws the choice numbers for the main and extra rounds in one call. GenerateNum fills nine
 * Questions values and nine ExtraQuestions values with integers from 0 to 29, then redraws
 * clashes. Afterwards each main triple (a,b,c), (d,e,f), (g,h,i) together with its extra triple
 * (j,k,l), (m,n,o), (p,r,s) holds six different numbers. Main values are settled first, and each
 * extra value is checked against them and the extras before it, so the order of the steps inside
 * the method matters.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GenerateNumbers : MonoBehaviour
{
    /// <summary>
    /// One static generator is shared by every call, so successive calls continue one sequence
    /// instead of reseeding.
    /// </summary>
    public static System.Random random = new System.Random();
    
    public static void GenerateNum(){
        
        // Next(0, 30) has an exclusive upper bound, so every draw is 0 to 29.
        Questions.a = random.Next(0, 30);
        Questions.b = random.Next(0, 30);
        Questions.c = random.Next(0, 30);
        Questions.d = random.Next(0, 30);
        Questions.e = random.Next(0, 30);
        Questions.f = random.Next(0, 30);
        Questions.g = random.Next(0, 30);
        Questions.h = random.Next(0, 30);
        Questions.i = random.Next(0, 30);
        
        ExtraQuestions.j = random.Next(0, 30);
        ExtraQuestions.k = random.Next(0, 30);
        ExtraQuestions.l = random.Next(0, 30);
        ExtraQuestions.m = random.Next(0, 30);
        ExtraQuestions.n = random.Next(0, 30);
        ExtraQuestions.o = random.Next(0, 30);
        ExtraQuestions.p = random.Next(0, 30);
        ExtraQuestions.r = random.Next(0, 30);
        ExtraQuestions.s = random.Next(0, 30);

        
        // This is rejection sampling: b is redrawn until it differs from a. If a = 7 and b = 7,
        // draws continue until b is anything but 7. Each redraw succeeds with chance 29/30, so the
        // loop ends quickly.
        if(Questions.b == Questions.a)
        {
            while(Questions.b == Questions.a)
            {
                Questions.b = random.Next(0, 30);
            }
        }
        // c must avoid both a and b, which are already final. The two excluded values leave 28 of
        // 30 outcomes that end the loop.
        if(Questions.c == Questions.a || Questions.c == Questions.b)
        {
            while(Questions.c == Questions.a || Questions.c == Questions.b)
            {
                Questions.c = random.Next(0, 30);
            }
        }
        
        
        
        // Same scheme for the second triple. Values in different triples are never compared, so d
        // may equal a.
        if(Questions.e == Questions.d)
        {
            while(Questions.e == Questions.d)
            {
                Questions.e = random.Next(0, 30);
            }
        }
        if(Questions.f == Questions.d || Questions.f == Questions.e)
        {
            while(Questions.f == Questions.d || Questions.f == Questions.e)
            {
                Questions.f = random.Next(0, 30);
            }
        }
        
        
        
        if(Questions.h == Questions.g)
        {
            while(Questions.h == Questions.g)
            {
                Questions.h = random.Next(0, 30);
            }
        }
        if(Questions.i == Questions.g || Questions.i == Questions.h)
        {
            while(Questions.i == Questions.g || Questions.i == Questions.h)
            {
                Questions.i = random.Next(0, 30);
            }
        }

        //fix leftover choices
        if(ExtraQuestions.j == Questions.a || ExtraQuestions.j == Questions.b || ExtraQuestions.j == Questions.c)
        {
            // j is compared with the finished first triple, so this step must run after c is
            // settled.
            while(ExtraQuestions.j == Questions.a || ExtraQuestions.j == Questions.b || ExtraQuestions.j == Questions.c)
            {
                ExtraQuestions.j = random.Next(0, 30);
            }
        }
        // k also avoids j, which is why j is settled first. l then avoids five values, leaving 25
        // of 30 draws that end its loop.
        if(ExtraQuestions.k == Questions.a || ExtraQuestions.k == Questions.b || ExtraQuestions.k == Questions.c || ExtraQuestions.k == ExtraQuestions.j)
        {
            while(ExtraQuestions.k == Questions.a || ExtraQuestions.k == Questions.b || ExtraQuestions.k == Questions.c || ExtraQuestions.k == ExtraQuestions.j)
            {
                ExtraQuestions.k = random.Next(0, 30);
            }
        }
        if(ExtraQuestions.l == Questions.a || ExtraQuestions.l == Questions.b || ExtraQuestions.l == Questions.c || ExtraQuestions.l == ExtraQuestions.j || ExtraQuestions.l == ExtraQuestions.k)
        {
            while(ExtraQuestions.l == Questions.a || ExtraQuestions.l == Questions.b || ExtraQuestions.l == Questions.c || ExtraQuestions.l == ExtraQuestions.j || ExtraQuestions.l == ExtraQuestions.k)
            {
                ExtraQuestions.l = random.Next(0, 30);
            }
        }
        
        // The second extra triple is checked only against d, e, f and its own earlier members, so
        // m may equal j or a.
        if(ExtraQuestions.m == Questions.d || ExtraQuestions.m == Questions.e || ExtraQuestions.m == Questions.f)
        {
            while(ExtraQuestions.m == Questions.d || ExtraQuestions.m == Questions.e || ExtraQuestions.m == Questions.f)
            {
                ExtraQuestions.m = random.Next(0, 30);
            }
        }
        if(ExtraQuestions.n == Questions.d || ExtraQuestions.n == Questions.e || ExtraQuestions.n == Questions.f || ExtraQuestions.n == ExtraQuestions.m)
        {
            while(ExtraQuestions.n == Questions.d || ExtraQuestions.n == Questions.e || ExtraQuestions.n == Questions.f || ExtraQuestions.n == ExtraQuestions.m)
            {
                ExtraQuestions.n = random.Next(0, 30);
            }
        }
        if(ExtraQuestions.o == Questions.d || ExtraQuestions.o == Questions.e || ExtraQuestions.o == Questions.f || ExtraQuestions.o == ExtraQuestions.m || ExtraQuestions.o == ExtraQuestions.n)
        {
            while(ExtraQuestions.o == Questions.d || ExtraQuestions.o == Questions.e || ExtraQuestions.o == Questions.f || ExtraQuestions.o == ExtraQuestions.m || ExtraQuestions.o == ExtraQuestions.n)
            {
                ExtraQuestions.o = random.Next(0, 30);
            }
        }
        
        // The third extra triple follows the same pattern against g, h and i. s avoids five
        // others: if g, h, i, p and r are 1, 2, 3, 4 and 5, any draw of 0 or of 6 to 29 ends its
        // loop.
        if(ExtraQuestions.p == Questions.g || ExtraQuestions.p == Questions.h || ExtraQuestions.p == Questions.i)
        {
            while(ExtraQuestions.p == Questions.g || ExtraQuestions.p == Questions.h || ExtraQuestions.p == Questions.i)
            {
                ExtraQuestions.p = random.Next(0, 30);
            }
        }
        if(ExtraQuestions.r == Questions.g || ExtraQuestions.r == Questions.h || ExtraQuestions.r == Questions.i || ExtraQuestions.r == ExtraQuestions.p)
        {
            while(ExtraQuestions.r == Questions.g || ExtraQuestions.r == Questions.h || ExtraQuestions.r == Questions.i || ExtraQuestions.r == ExtraQuestions.p)
            {
                ExtraQuestions.r = random.Next(0, 30);
            }
        }
        if(ExtraQuestions.s == Questions.g || ExtraQuestions.s == Questions.h || ExtraQuestions.s == Questions.i || ExtraQuestions.s == ExtraQuestions.p || ExtraQuestions.s == ExtraQuestions.r)
        {
            while(ExtraQuestions.s == Questions.g || ExtraQuestions.s == Questions.h || ExtraQuestions.s == Questions.i || ExtraQuestions.s == ExtraQuestions.p || ExtraQuestions.s == ExtraQuestions.r)
            {
                ExtraQuestions.s = random.Next(0, 30);
            }
        }
    }
}
