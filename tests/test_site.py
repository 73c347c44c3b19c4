import html
import os
import signal
import sqlite3
import subprocess
import time

import pytest
import requests

URL = "http://127.0.0.1:8080/"


@pytest.fixture(scope="session", autouse=True)
def site():
    start = subprocess.Popen("./start.sh", start_new_session=True)
    for _ in range(60):
        try:
            if requests.get(URL).status_code != 502:
                break
        except requests.ConnectionError:
            pass
        time.sleep(1)
    yield
    os.killpg(start.pid, signal.SIGTERM)


def test_articles_page_has_form_and_text_box():
    page = requests.get(URL + "admin/articles.aspx").text
    assert 'id="form1"' in page and 'name="TextBox1"' in page


def test_comment_is_stored_unaudited_and_the_message_leads_back():
    back = URL + "admin/articles.aspx?a=1&b='2'"
    page = requests.get(URL + "comment.aspx?u1=O'Brien&u2=it's&u3=a'b&u4=x'y", headers={"Referer": back})
    text = html.unescape(page.content.decode())
    assert "评论成功，正在返回" in text and 'url=' + back + '"' in text
    row = sqlite3.connect("web/App_Data/sl.db").execute("select u1, u2, u3, u4, audit from sl_Comment order by id desc").fetchone()
    assert row == ("O'Brien", "it's", "a'b", "x'y", "未通过")
    assert "评论成功，正在返回" in requests.get(URL + "comment.aspx?u1=a&u2=b&u3=c&u4=d").content.decode()


def test_access_token_page_shows_the_stand_ins_reply():
    reply = requests.get(URL + "Default2.aspx").json()
    assert reply == {"access_token": "token-YOUR_AUTH_CODE", "openid": "openid-YOUR_APP_ID"}
